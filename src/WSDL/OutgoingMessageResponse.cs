namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "OutgoingMessageResponse", Namespace = "http://sms2.cdyne.com")]
    public class OutgoingMessageResponse
    {
        [DataMember]
        public System.Guid MessageId { get; set; }

        [DataMember]
        public MessageStatus MessageStatus { get; set; }
    }
}
