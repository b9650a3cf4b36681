namespace BarCode.drivers.RensaRelEDIDrivers
{
    /// <summary>
    /// 电子数据交换
    /// </summary>
    public enum EdiLanguage
    {
        /// <summary>
        /// Positional values, from X12 = 0 to TRADACOMS = 12.
        /// </summary>
        X12,
        EDIFACT,
        EANCOM,
        EDIGAS,
        HIPAA,
        HL7,
        IATACargoIMP,
        IATAPADIS,
        NCPDPSCRIPT,
        /// <summary>
        /// The interface below has no access modifier, so it is internal and visible only inside
        /// this assembly. Its methods take no arguments, so input must come from the implementing
        /// object's state.
        /// </summary>
        RosettaNet,
        Odette,
        VDA,
        TRADACOMS
    }

    /// <summary>
    /// 电子数据交换器口
    /// </summary>
    interface IRensaRelEDIDriver
    {
        /// <summary>
        /// EDI格式转XML格式
        /// </summary>
        /// <returns></returns>
        string Edi2Xml();
        /// <summary>
        /// EDI格式转Excel格式
        /// </summary>
        /// <returns></returns>
        string Edi2Excel();
        /// <summary>
        /// EDI格式转Json格式
        /// </summary>
        /// <returns></returns>
        string Edi2Json();

        /// <summary>
        /// XML格式转EDI格式
        /// </summary>
        /// <returns></returns>
        string Xml2Edi();
        /// <summary>
        /// Excel格式转EDI格式
        /// </summary>
        /// <returns></returns>
        string Excel2Edi();
        /// <summary>
        /// Json格式转EDI格式
        /// </summary>
        /// <returns></returns>
        string Json2Edi();
    }
}
