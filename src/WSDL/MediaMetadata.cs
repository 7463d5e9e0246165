namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "MediaMetadata", Namespace = "http://sms2.cdyne.com")]
    public class MediaMetadata
    {
        [DataMember]
        public long MediaId { get; set; }
    }
}
