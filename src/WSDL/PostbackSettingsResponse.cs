namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "PostbackSettingsResponse", Namespace = "http://sms2.cdyne.com")]
    public class PostbackSettingsResponse
    {
        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public SMSPostbackType PostbackType { get; set; }

        [DataMember]
        public string Url { get; set; }
    }
}
