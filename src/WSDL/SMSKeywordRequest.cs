namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SMSKeywordRequest", Namespace = "http://sms2.cdyne.com")]
    public class SMSKeywordRequest
    {
        [DataMember]
        public string Keyword { get; set; }

        [DataMember]
        public System.Guid LicenseKey { get; set; }
    }
}
