namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "UnsubscribedNumber", Namespace = "http://sms2.cdyne.com")]
    public class UnsubscribedNumber
    {
        [DataMember]
        public string PhoneNumber { get; set; }
    }
}
