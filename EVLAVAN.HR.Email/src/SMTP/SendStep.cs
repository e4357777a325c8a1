namespace EVLAVAN.HR.Email.SMTP
{
    /// <summary>
    /// Members are numbered implicitly from Validate = 1, so Finished is 7; reordering or inserting
    /// changes stored numbers. Default = 0 matches a field never assigned.
    /// </summary>
    public enum SendStep
    {
        /// <summary>
        /// Validate 1
        /// </summary>
        Validate = 1,
        /// <summary>
        /// Connect 2
        /// </summary>
        Connect,
        /// <summary>
        /// Ehlo 3
        /// </summary>
        Ehlo,
        /// <summary>
        /// StartTLS 4
        /// </summary>
        StartTLS,
        /// <summary>
        /// Auth 5
        /// </summary>
        Auth,
        /// <summary>
        /// Send 6
        /// </summary>
        Send,
        /// <summary>
        /// Finished 7
        /// </summary>
        Finished,
        /// <summary>
        /// Default 0
        /// </summary>
        Default = 0
    }
}
