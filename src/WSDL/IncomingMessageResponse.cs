namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "IncomingMessageResponse", Namespace = "http://sms2.cdyne.com")]
    public class IncomingMessageResponse
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }
    }
}
