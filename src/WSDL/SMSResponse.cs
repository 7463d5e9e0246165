namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SMSResponse", Namespace = "http://sms2.cdyne.com")]
    public class SMSResponse
    {
        [DataMember]
        public bool Cancelled { get; set; }

        [DataMember]
        public System.Guid MessageID { get; set; }

        [DataMember]
        public bool Queued { get; set; }

        [DataMember]
        public SMSErrors SMSError { get; set; }

        [DataMember]
        public bool Sent { get; set; }
    }
}
