namespace EVLAVAN.HR.Email
{
    /// <summary>
    /// Values run upward from Validate = 1 in declaration order, so inserting a member shifts every
    /// later number. Default = 0 is the value an uninitialized field holds.
    /// </summary>
    public enum ReceiveStep
    {
        /// <summary>
        /// Validate 1
        /// </summary>
        Validate =1,
        /// <summary>
        /// Capa 2
        /// </summary>
        Capa,
        /// <summary>
        /// Connect 3
        /// </summary>
        Connect,
        /// <summary>
        /// Login 4
        /// </summary>
        Login,
        /// <summary>
        /// Stat 5
        /// </summary>
        Stat,
        /// <summary>
        /// CompareHeader 6
        /// </summary>
        CompareHeader,
        /// <summary>
        /// Receiving 7
        /// </summary>
        Receiving,
        /// <summary>
        /// Finished 8
        /// </summary>
        Finished,
        /// <summary>
        /// Default 0
        /// </summary>
        Default = 0

    }
}
