/*
 * A bindable record of one user's mail account: the address and display name, login fields, SMTP
 * and POP connection settings, receive scheduling and status values, each held in a private field
 * behind a property. Six setters (MailAddress, DisplayName, is_active, server_type, sort and
 * ErrorMessage) compare the new value with the stored one and raise PropertyChanged only when it
 * differs; every other setter assigns silently. The constructor points the handler field at a
 * shared do-nothing delegate, so those setters can invoke it without a null check. The event's add
 * and remove accessors update that field with a lock-free compare-and-swap loop.
 */
using System.Collections.Generic;
using EVLAVAN.HR.Common.Enums;

namespace EVLAVAN.HR.Model
{
    /// <summary>
    /// The attribute marks the type for runtime serialization; it is a plain settable data holder
    /// with no validation in any setter.
    /// </summary>
    [System.Serializable]
    public class MUserEmail : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The event's backing delegate chain, which the six notifying setters invoke directly. The
        /// constructor seeds it with s_emptyHandler and add/remove only combine onto or remove from
        /// it, so it is non-null once construction finishes.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Read by both Name and MailAddress; Name falls back to it alone when there is no display
        /// name.
        /// </summary>
        private string _MailAddress;
        private string _DisplayName;
        private bool _is_active;
        /// <summary>
        /// The enum field starts at the enum's zero value until server_type is assigned.
        /// </summary>
        private EVLAVAN.HR.Common.Enums.EnumEmail.ServerType _server_type;
        private int _sort;
        /// <summary>
        /// Unlike the other string fields, this one starts as string.Empty rather than null,
        /// because the constructor assigns it.
        /// </summary>
        private string _ErrorMessage;
        private int _id;
        private long _addTime;
        private string _password;
        private string _mailUserName;
        private string _smtpUrl;
        private int _smtpPort;
        private bool _smtpSsl;
        private bool _smtpTls;
        private bool _smtpAuth;
        private string _popUrl;
        private string _popUrlPrefixEx;
        private int _popPort;
        private bool _popSsl;
        private bool _autoSetting;
        private bool _isDefault;
        private int _uid;
        private bool _is_auto;
        private bool _is_Timeing_Receive;
        private int _interval_Time;
        private EVLAVAN.HR.Common.Enums.EnumEmail.BackupType _server_Backup;
        private System.DateTime _receiveTime;
        private System.DateTime _sendTime;
        private bool _isAuth;
        private System.DateTime _authTime;
        private bool _isBadPsw;
        private int _sequence;
        private int _receiveCount;
        /// <summary>
        /// One do-nothing delegate shared by all instances; the first constructor call creates it
        /// and later ones reuse it.
        /// </summary>
        private static System.ComponentModel.PropertyChangedEventHandler s_emptyHandler;

        /// <summary>
        /// The event is implemented by hand instead of as a field-like event, so the accessors
        /// below control how the chain in _propertyChanged is updated.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                // Snapshot of the chain; the loop retries from a fresh snapshot if another thread
                // changed the field in the meantime.
                current = _propertyChanged;
                do
                {
                    previous = current;
                    // Builds a new chain rather than mutating the old one. Combining with a null
                    // handler returns the existing chain unchanged.
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange stores combined only if the field still equals previous, and
                    // returns the field's actual value. Example: this thread reads chain A,
                    // another thread swaps in A+B, so the exchange returns A+B, which differs from
                    // A, and the loop recombines the handler onto A+B and does not lose B.
                    current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, combined, previous);
                } while (current != previous);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current;
                System.ComponentModel.PropertyChangedEventHandler previous;
                // Same optimistic retry scheme as add, so concurrent add and remove calls don't
                // overwrite each other's result.
                current = _propertyChanged;
                do
                {
                    previous = current;
                    // Delegate.Remove returns the chain unchanged when value is not in it, so
                    // removing an unknown handler is a no-op. The empty handler stays in the
                    // chain, so removing the last real subscriber does not make the field null.
                    System.ComponentModel.PropertyChangedEventHandler remaining = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
                    // Publishes the shortened chain only if no other thread changed the field
                    // since it was read; otherwise the loop tries again.
                    current = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, remaining, previous);
                } while (current != previous);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public MUserEmail()
        {
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.Pqf4sm7zDkemf();
            // The shared handler is created lazily here on first construction.
            if (s_emptyHandler == null)
            {
                s_emptyHandler = new System.ComponentModel.PropertyChangedEventHandler(IgnorePropertyChanged);
            }
            // Seeding the chain with the empty handler lets the setters call _propertyChanged(...)
            // directly; subscribers are combined after it.
            _propertyChanged = s_emptyHandler;
            // A new instance reports no error as an empty string, so readers of ErrorMessage see
            // empty, not null, until it is set.
            _ErrorMessage = string.Empty;
        }

        /// <summary>
        /// Plain get/set with no change notification, like most properties here; binding to it will
        /// not see updates made through the setter.
        /// </summary>
        public int id
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _id; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _id = value; }
        }

        public long AddTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _addTime; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _addTime = value; }
        }

        /// <summary>
        /// One of the six properties that raise PropertyChanged.
        /// </summary>
        public string MailAddress
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _MailAddress; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // String != compares contents, so assigning an equal string (or null over null)
                // raises nothing.
                if (_MailAddress != value)
                {
                    _MailAddress = value;
                    // The notification's property name comes from a string lookup by number rather
                    // than a literal; each notifying setter uses its own number.
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(110)));
                }
            }
        }

        public string DisplayName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _DisplayName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (_DisplayName != value)
                {
                    _DisplayName = value;
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(136)));
                }
            }
        }

        /// <summary>
        /// Read-only and computed on every read from _DisplayName and _MailAddress; it has no
        /// backing field and raises no notification of its own.
        /// </summary>
        public string Name
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // A null or empty display name both take the fallback branch.
                if (!string.IsNullOrEmpty(_DisplayName))
                {
                    // Passes the display name as argument 0 and the address as argument 1 to a
                    // format string obtained from the same lookup the setters use.
                    return string.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(162), _DisplayName, _MailAddress);
                }
                // Returns the raw address, which is null if MailAddress was never set.
                return _MailAddress;
            }
        }

        /// <summary>
        /// Held and returned as the assigned string, with no transformation in this class.
        /// </summary>
        public string Password
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _password; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _password = value; }
        }

        public string MailUserName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _mailUserName; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _mailUserName = value; }
        }

        public string SmtpUrl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _smtpUrl; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _smtpUrl = value; }
        }

        /// <summary>
        /// No range check; any int, including 0 or negatives, is stored as given. The same holds
        /// for PopPort, Interval_Time, Sequence and ReceiveCount.
        /// </summary>
        public int SmtpPort
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _smtpPort; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _smtpPort = value; }
        }

        public bool SmtpSSL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _smtpSsl; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _smtpSsl = value; }
        }

        public bool SmtpTLS
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _smtpTls; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _smtpTls = value; }
        }

        public bool SmtpAuth
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _smtpAuth; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _smtpAuth = value; }
        }

        public string PopUrl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _popUrl; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _popUrl = value; }
        }

        public string PopUrlPrefixEx
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _popUrlPrefixEx; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _popUrlPrefixEx = value; }
        }

        public int PopPort
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _popPort; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _popPort = value; }
        }

        public bool PopSSL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _popSsl; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _popSsl = value; }
        }

        public bool AutoSetting
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _autoSetting; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _autoSetting = value; }
        }

        public bool IsDefault
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _isDefault; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _isDefault = value; }
        }

        /// <summary>
        /// The name is used as it stands; the property only stores and returns the value.
        /// </summary>
        public int uid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _uid; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _uid = value; }
        }

        public bool is_auto
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _is_auto; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _is_auto = value; }
        }

        /// <summary>
        /// Notifies only on an actual change from true to false or back.
        /// </summary>
        public bool is_active
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _is_active; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (_is_active != value)
                {
                    _is_active = value;
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(182)));
                }
            }
        }

        /// <summary>
        /// Enum comparison is by underlying value; assigning the current value raises nothing.
        /// </summary>
        public EVLAVAN.HR.Common.Enums.EnumEmail.ServerType server_type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _server_type; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (_server_type != value)
                {
                    _server_type = value;
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(204)));
                }
            }
        }

        public bool is_Timeing_Receive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _is_Timeing_Receive; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _is_Timeing_Receive = value; }
        }

        /// <summary>
        /// Stored as a bare int; this class does not say which unit it is in or enforce a minimum.
        /// </summary>
        public int Interval_Time
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _interval_Time; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _interval_Time = value; }
        }

        public EVLAVAN.HR.Common.Enums.EnumEmail.BackupType server_Backup
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _server_Backup; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _server_Backup = value; }
        }

        /// <summary>
        /// Notifies on change, so ordering bound to sort can react when it is reassigned.
        /// </summary>
        public int sort
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _sort; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                if (_sort != value)
                {
                    _sort = value;
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(230)));
                }
            }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, as do SendTime and AuthTime.
        /// </summary>
        public System.DateTime ReceiveTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _receiveTime; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _receiveTime = value; }
        }

        public System.DateTime SendTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _sendTime; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _sendTime = value; }
        }

        /// <summary>
        /// Setting it to null after construction is allowed and raises a change if the previous
        /// value was non-null.
        /// </summary>
        public string ErrorMessage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _ErrorMessage; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Assigning the same text again raises nothing.
                if (_ErrorMessage != value)
                {
                    _ErrorMessage = value;
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(242)));
                }
            }
        }

        /// <summary>
        /// These flags are plain values; nothing in this class sets or clears them automatically.
        /// </summary>
        public bool IsAuth
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _isAuth; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _isAuth = value; }
        }

        public System.DateTime AuthTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _authTime; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _authTime = value; }
        }

        public bool IsBadPsw
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _isBadPsw; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _isBadPsw = value; }
        }

        public int Sequence
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _sequence; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _sequence = value; }
        }

        public int ReceiveCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _receiveCount; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _receiveCount = value; }
        }

        /// <summary>
        /// Target of s_emptyHandler. It ignores every argument, so raising the event with no real
        /// subscribers costs one empty call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void IgnorePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
    }
}
