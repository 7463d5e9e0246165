namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "OutgoingMessageRequest", Namespace = "http://sms2.cdyne.com")]
    public class OutgoingMessageRequest
    {
        [DataMember]
        public System.Guid LicenseKey { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string[] PhoneNumbers { get; set; }
    }
}
