namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "CreateMediaContentRequest", Namespace = "http://sms2.cdyne.com")]
    public class CreateMediaContentRequest
    {
        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public System.Guid LicenseKey { get; set; }
    }
}
