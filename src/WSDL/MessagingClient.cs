namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class MessagingClient : ClientBase<IMessaging>, IMessaging
    {
        public MessagingClient()
        {

        }

        public MessagingClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {

        }

        public MessagingClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {

        }

        public MessagingClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {

        }

        public MessagingClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {

        }

        public SMSResponse SimpleSMSsend(string PhoneNumber, string Message, System.Guid LicenseKey)
        {
            return this.Channel.SimpleSMSsend(PhoneNumber, Message, LicenseKey);
        }

        public SMSResponse SimpleSMSsendWithPostback(string PhoneNumber, string Message, System.Guid LicenseKey, string StatusPostBackURL)
        {
            return this.Channel.SimpleSMSsendWithPostback(PhoneNumber, Message, LicenseKey, StatusPostBackURL);
        }

        public SMSResponse[] AdvancedSMSsend(SMSAdvancedRequest AdvancedRequest)
        {
            return this.Channel.AdvancedSMSsend(AdvancedRequest);
        }

        public SMSResponse GetMessageStatusWebPost(System.Guid MessageID)
        {
            return this.Channel.GetMessageStatusWebPost(MessageID);
        }

        public SMSResponse GetMessageStatus(System.Guid MessageID)
        {
            return this.Channel.GetMessageStatus(MessageID);
        }

        public SMSResponse[] GetMessageStatusByReferenceID(string ReferenceID, System.Guid LicenseKey)
        {
            return this.Channel.GetMessageStatusByReferenceID(ReferenceID, LicenseKey);
        }

        public SMSIncomingMessage[] GetUnreadIncomingMessagesWebPost(System.Guid LicenseKey)
        {
            return this.Channel.GetUnreadIncomingMessagesWebPost(LicenseKey);
        }

        public SMSIncomingMessage[] GetUnreadIncomingMessages(System.Guid LicenseKey)
        {
            return this.Channel.GetUnreadIncomingMessages(LicenseKey);
        }

        public bool CancelMessageWebPost(System.Guid MessageID)
        {
            return this.Channel.CancelMessageWebPost(MessageID);
        }

        public bool CancelMessage(System.Guid MessageID)
        {
            return this.Channel.CancelMessage(MessageID);
        }

        public SMSKeywordResponse GetKeywordsWebPost(System.Guid LicenseKey)
        {
            return this.Channel.GetKeywordsWebPost(LicenseKey);
        }

        public SMSKeywordResponse GetKeywords(System.Guid LicenseKey)
        {
            return this.Channel.GetKeywords(LicenseKey);
        }

        public SMSKeywordResponse AssignKeyword(SMSKeywordRequest KeywordRequest)
        {
            return this.Channel.AssignKeyword(KeywordRequest);
        }

        public SMSKeywordResponse RemoveKeyword(SMSKeywordRequest KeywordRequest)
        {
            return this.Channel.RemoveKeyword(KeywordRequest);
        }

        public PostbackSettingsResponse[] GetPostbackSettingsForPhoneNumber(System.Guid LicenseKey, string PhoneNumber, string Country)
        {
            return this.Channel.GetPostbackSettingsForPhoneNumber(LicenseKey, PhoneNumber, Country);
        }

        public PostbackSettingsResponse[] GetPostbackSettingsForLicenseKey(System.Guid LicenseKey)
        {
            return this.Channel.GetPostbackSettingsForLicenseKey(LicenseKey);
        }

        public SMSPostbackReturnCode SetPostbackEnabledForPhoneNumber(System.Guid LicenseKey, string PhoneNumber, string Country, SMSPostbackType PostbackType, bool Enabled)
        {
            return this.Channel.SetPostbackEnabledForPhoneNumber(LicenseKey, PhoneNumber, Country, PostbackType, Enabled);
        }

        public SMSPostbackReturnCode SetPostbackUrlForPhoneNumber(System.Guid LicenseKey, string PhoneNumber, string Country, SMSPostbackType PostbackType, string Url)
        {
            return this.Channel.SetPostbackUrlForPhoneNumber(LicenseKey, PhoneNumber, Country, PostbackType, Url);
        }

        public SMSPostbackReturnCode SetPostbackEnabledForLicenseKey(System.Guid LicenseKey, SMSPostbackType PostbackType, bool Enabled)
        {
            return this.Channel.SetPostbackEnabledForLicenseKey(LicenseKey, PostbackType, Enabled);
        }

        public SMSPostbackReturnCode SetPostbackUrlForLicenseKey(System.Guid LicenseKey, SMSPostbackType PostbackType, string Url)
        {
            return this.Channel.SetPostbackUrlForLicenseKey(LicenseKey, PostbackType, Url);
        }

        public MediaMetadata CreateMediaFromContent(CreateMediaContentRequest request)
        {
            return this.Channel.CreateMediaFromContent(request);
        }

        public MediaMetadata CreateMediaFromUrl(CreateMediaUrlRequest request)
        {
            return this.Channel.CreateMediaFromUrl(request);
        }

        public string GetMedia(System.Guid LicenseKey, long MediaId)
        {
            return this.Channel.GetMedia(LicenseKey, MediaId);
        }

        public MediaReply GetMediaInfo(MediaCriteria criteria)
        {
            return this.Channel.GetMediaInfo(criteria);
        }

        public bool RemoveMedia(System.Guid LicenseKey, long MediaId)
        {
            return this.Channel.RemoveMedia(LicenseKey, MediaId);
        }

        public UnsubscribedNumber[] GetUnsubscribedNumbers(System.Guid LicenseKey)
        {
            return this.Channel.GetUnsubscribedNumbers(LicenseKey);
        }

        public IncomingMessageResponse[] ReadIncomingMessages(IncomingMessageCriteria Criteria)
        {
            return this.Channel.ReadIncomingMessages(Criteria);
        }

        public OutgoingMessageResponse ReadMessageStatus(System.Guid LicenseKey, System.Guid MessageId)
        {
            return this.Channel.ReadMessageStatus(LicenseKey, MessageId);
        }

        public OutgoingMessageResponse[] SendMessage(OutgoingMessageRequest Request)
        {
            return this.Channel.SendMessage(Request);
        }
    }
}
