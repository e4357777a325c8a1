/*
 * Carries the inputs and outcome of a server connection probe. Host, port and SSL flag describe
 * the endpoint, is_ok holds the result, and task can hold the Task that runs the probe.
 * telnetResult is a second name over the same is_ok value. The class itself starts no work and
 * never awaits or inspects task; it only stores what callers put there.
 */
using System.CodeDom;
using System.Net.Mail;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;


namespace EVLAVAN.HR.Email
{
    public class EmailConfigCheck
    {
        private string _host;
        private int _port;
        private bool _isSsl;
        /// <summary>
        /// Starts false, so a check whose result has not been written yet reads the same as a
        /// failed one.
        /// </summary>
        private bool _isOk;
        private Task _task;

  
        public string host
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _host;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _host = value;
            }
        }


        public int port
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _port;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _port = value;
            }
        }


        public bool is_ssl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isSsl;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _isSsl = value;
            }
        }


        public bool is_ok
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _isOk;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _isOk = value;
            }
        }


        /// <summary>
        /// 端口探测结果（与 is_ok 同一个值）
        /// </summary>
        public bool telnetResult
        {
            // Goes through the is_ok accessors rather than the field, so both names read and write
            // one value.
            get { return is_ok; }
            set { is_ok = value; }
        }

        /// <summary>
        /// Null until a caller assigns it. Because the class never awaits it, is_ok is only as
        /// current as whoever sets it after the task ends.
        /// </summary>
        public Task task
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _task;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _task = value;
            }
        }
    }


}
