namespace AlleRex.WSDL
{
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://sms2.cdyne.com", ConfigurationName = "WSDL.IMessaging")]
    public interface IMessaging
    {
        [OperationContract(Action = "http://sms2.cdyne.com/Isms/SimpleSMSsend", ReplyAction = "http://sms2.cdyne.com/Isms/SimpleSMSsendResponse")]
        SMSResponse SimpleSMSsend(string PhoneNumber, string Message, System.Guid LicenseKey);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/SimpleSMSsendWithPostback", ReplyAction = "http://sms2.cdyne.com/Isms/SimpleSMSsendWithPostbackResponse")]
        SMSResponse SimpleSMSsendWithPostback(string PhoneNumber, string Message, System.Guid LicenseKey, string StatusPostBackURL);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/AdvancedSMSsend", ReplyAction = "http://sms2.cdyne.com/Isms/AdvancedSMSsendResponse")]
        SMSResponse[] AdvancedSMSsend(SMSAdvancedRequest AdvancedRequest);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/GetMessageStatusWebPost", ReplyAction = "http://sms2.cdyne.com/Isms/GetMessageStatusWebPostResponse")]
        SMSResponse GetMessageStatusWebPost(System.Guid MessageID);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/GetMessageStatus", ReplyAction = "http://sms2.cdyne.com/Isms/GetMessageStatusResponse")]
        SMSResponse GetMessageStatus(System.Guid MessageID);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/GetMessageStatusByReferenceID", ReplyAction = "http://sms2.cdyne.com/Isms/GetMessageStatusByReferenceIDResponse")]
        SMSResponse[] GetMessageStatusByReferenceID(string ReferenceID, System.Guid LicenseKey);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/GetUnreadIncomingMessagesWebPost", ReplyAction = "http://sms2.cdyne.com/Isms/GetUnreadIncomingMessagesWebPostResponse")]
        SMSIncomingMessage[] GetUnreadIncomingMessagesWebPost(System.Guid LicenseKey);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/GetUnreadIncomingMessages", ReplyAction = "http://sms2.cdyne.com/Isms/GetUnreadIncomingMessagesResponse")]
        SMSIncomingMessage[] GetUnreadIncomingMessages(System.Guid LicenseKey);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/CancelMessageWebPost", ReplyAction = "http://sms2.cdyne.com/Isms/CancelMessageWebPostResponse")]
        bool CancelMessageWebPost(System.Guid MessageID);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/CancelMessage", ReplyAction = "http://sms2.cdyne.com/Isms/CancelMessageResponse")]
        bool CancelMessage(System.Guid MessageID);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/GetKeywordsWebPost", ReplyAction = "http://sms2.cdyne.com/Isms/GetKeywordsWebPostResponse")]
        SMSKeywordResponse GetKeywordsWebPost(System.Guid LicenseKey);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/GetKeywords", ReplyAction = "http://sms2.cdyne.com/Isms/GetKeywordsResponse")]
        SMSKeywordResponse GetKeywords(System.Guid LicenseKey);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/AssignKeyword", ReplyAction = "http://sms2.cdyne.com/Isms/AssignKeywordResponse")]
        SMSKeywordResponse AssignKeyword(SMSKeywordRequest KeywordRequest);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/RemoveKeyword", ReplyAction = "http://sms2.cdyne.com/Isms/RemoveKeywordResponse")]
        SMSKeywordResponse RemoveKeyword(SMSKeywordRequest KeywordRequest);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/GetPostbackSettingsForPhoneNumber", ReplyAction = "http://sms2.cdyne.com/Isms/GetPostbackSettingsForPhoneNumberResponse")]
        PostbackSettingsResponse[] GetPostbackSettingsForPhoneNumber(System.Guid LicenseKey, string PhoneNumber, string Country);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/GetPostbackSettingsForLicenseKey", ReplyAction = "http://sms2.cdyne.com/Isms/GetPostbackSettingsForLicenseKeyResponse")]
        PostbackSettingsResponse[] GetPostbackSettingsForLicenseKey(System.Guid LicenseKey);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/SetPostbackEnabledForPhoneNumber", ReplyAction = "http://sms2.cdyne.com/Isms/SetPostbackEnabledForPhoneNumberResponse")]
        SMSPostbackReturnCode SetPostbackEnabledForPhoneNumber(System.Guid LicenseKey, string PhoneNumber, string Country, SMSPostbackType PostbackType, bool Enabled);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/SetPostbackUrlForPhoneNumber", ReplyAction = "http://sms2.cdyne.com/Isms/SetPostbackUrlForPhoneNumberResponse")]
        SMSPostbackReturnCode SetPostbackUrlForPhoneNumber(System.Guid LicenseKey, string PhoneNumber, string Country, SMSPostbackType PostbackType, string Url);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/SetPostbackEnabledForLicenseKey", ReplyAction = "http://sms2.cdyne.com/Isms/SetPostbackEnabledForLicenseKeyResponse")]
        SMSPostbackReturnCode SetPostbackEnabledForLicenseKey(System.Guid LicenseKey, SMSPostbackType PostbackType, bool Enabled);

        [OperationContract(Action = "http://sms2.cdyne.com/Isms/SetPostbackUrlForLicenseKey", ReplyAction = "http://sms2.cdyne.com/Isms/SetPostbackUrlForLicenseKeyResponse")]
        SMSPostbackReturnCode SetPostbackUrlForLicenseKey(System.Guid LicenseKey, SMSPostbackType PostbackType, string Url);

        [OperationContract(Action = "http://sms2.cdyne.com/IMessaging/CreateMediaFromContent", ReplyAction = "http://sms2.cdyne.com/IMessaging/CreateMediaFromContentResponse")]
        MediaMetadata CreateMediaFromContent(CreateMediaContentRequest request);

        [OperationContract(Action = "http://sms2.cdyne.com/IMessaging/CreateMediaFromUrl", ReplyAction = "http://sms2.cdyne.com/IMessaging/CreateMediaFromUrlResponse")]
        MediaMetadata CreateMediaFromUrl(CreateMediaUrlRequest request);

        [OperationContract(Action = "http://sms2.cdyne.com/IMessaging/GetMedia", ReplyAction = "http://sms2.cdyne.com/IMessaging/GetMediaResponse")]
        string GetMedia(System.Guid LicenseKey, long MediaId);

        [OperationContract(Action = "http://sms2.cdyne.com/IMessaging/GetMediaInfo", ReplyAction = "http://sms2.cdyne.com/IMessaging/GetMediaInfoResponse")]
        MediaReply GetMediaInfo(MediaCriteria criteria);

        [OperationContract(Action = "http://sms2.cdyne.com/IMessaging/RemoveMedia", ReplyAction = "http://sms2.cdyne.com/IMessaging/RemoveMediaResponse")]
        bool RemoveMedia(System.Guid LicenseKey, long MediaId);

        [OperationContract(Action = "http://sms2.cdyne.com/IMessaging/GetUnsubscribedNumbers", ReplyAction = "http://sms2.cdyne.com/IMessaging/GetUnsubscribedNumbersResponse")]
        UnsubscribedNumber[] GetUnsubscribedNumbers(System.Guid LicenseKey);

        [OperationContract(Action = "http://sms2.cdyne.com/IMessaging/ReadIncomingMessages", ReplyAction = "http://sms2.cdyne.com/IMessaging/ReadIncomingMessagesResponse")]
        IncomingMessageResponse[] ReadIncomingMessages(IncomingMessageCriteria Criteria);

        [OperationContract(Action = "http://sms2.cdyne.com/IMessaging/ReadMessageStatus", ReplyAction = "http://sms2.cdyne.com/IMessaging/ReadMessageStatusResponse")]
        OutgoingMessageResponse ReadMessageStatus(System.Guid LicenseKey, System.Guid MessageId);

        [OperationContract(Action = "http://sms2.cdyne.com/IMessaging/SendMessage", ReplyAction = "http://sms2.cdyne.com/IMessaging/SendMessageResponse")]
        OutgoingMessageResponse[] SendMessage(OutgoingMessageRequest Request);
    }
}
