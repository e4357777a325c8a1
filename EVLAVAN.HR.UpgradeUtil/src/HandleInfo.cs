/*
 * Holds the progress of one long-running task for observers: a step counter capped at StepCount, a
 * status text, a finish flag and the last exception. DownloadFile drives it, and the step and
 * status setters raise PropertyChanged so a bound view can refresh.
 */
using System;
using System.ComponentModel;

namespace EVLAVAN.HR.UpgradeUtil
{
    public class HandleInfo:INotifyPropertyChanged
    {
        public int totalCount;
        public int currentCount;

        /// <summary>
        /// A public field, so changing it raises no event and does not re-clamp a step that is
        /// already stored.
        /// </summary>
        public int StepCount;

        int currentStep = 1;

        public int CurrentSetp
        {
            get
            {

                return this.currentStep;
            }
            set
            {
                // The change test uses the unclamped value: at 100 of 100, setting 150 still
                // passes, stores 100 again and raises a notification.
                if (this.currentStep != value)
                {
                    // Values at or above StepCount clamp to it; lower values, including zero and
                    // negatives, are stored as given.
                    if (value < StepCount)
                    {
                        this.currentStep = value;
                    }
                    else
                    {
                        this.currentStep = StepCount;
                    }
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("CurrentSetp"));
                    }
                }

            }

        }

        bool isFinsh=false;

        public bool IsFinsh
        {
            get { return isFinsh; }
            set
            {
                // Setting false only clears the flag and leaves the step alone; setting true jumps
                // the step to StepCount through the clamping setter.
                isFinsh = value;

                if (isFinsh)
                {
                    this.CurrentSetp = StepCount;
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;



        /// <summary>
        /// The status information
        /// </summary>
        private string statusInfo = string.Empty;

        /// <summary>
        /// Gets or sets the status information.
        /// </summary>
        public string StatusInfo
        {
            get
            {
                return this.statusInfo;
            }
            set
            {
                if (this.statusInfo != value)
                {
                    this.statusInfo = value;
                    if (this.PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("StatusInfo"));
                    }
                }
            }
        }

        Exception exception = null;

        public Exception ExceptionInfo
        {
            get { return exception; }
            // Raises no PropertyChanged, unlike StatusInfo; DownloadFile sets the status text
            // alongside it.
            set { exception = value; }
        }


        public HandleInfo(int stepCount, string initInfo)
        {
            this.StepCount = stepCount;
            this.statusInfo = initInfo;
            this.totalCount = 0;
            this.currentCount = 0;


        }
    }
}
