namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MessageStatus", Namespace = "http://sms2.cdyne.com")]
    public enum MessageStatus
    {
        [EnumMember()]
        Hold = 0,

        [EnumMember()]
        Sent = 200,

        [EnumMember()]
        Ready = 201,

        [EnumMember()]
        Processing = 202,

        [EnumMember()]
        InvalidDid = 400,

        [EnumMember()]
        InvalidLicenseKey = 401,

        [EnumMember()]
        AccountSuspended = 402,

        [EnumMember()]
        StopOnPhoneNumber = 403,

        [EnumMember()]
        MissingDidOrInvalidMessageId = 404,

        [EnumMember()]
        InvalidDateTime = 405,

        [EnumMember()]
        InvalidDestination = 406,

        [EnumMember()]
        NoMessage = 411,

        [EnumMember()]
        MessageExceedsLimit = 413,

        [EnumMember()]
        Failed = 506,

        [EnumMember()]
        Cancelled = 507,

        [EnumMember()]
        FailedByProvider = 508,
    }
}
