namespace IxvoLio.Abp.Workflow
{
    /// <summary>
    /// PassPercentage is 0, so it is the default sign type.
    /// </summary>
    public enum SignType
    {
        /// <summary>
        /// 按指定同意比进行签署
        /// </summary>
        PassPercentage,

        /// <summary>
        /// 依次签署
        /// </summary>
        Successively
    }
}
