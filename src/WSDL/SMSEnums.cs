namespace AlleRex.WSDL {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SMSErrors", Namespace="http://sms2.cdyne.com")]
    public enum SMSErrors {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoError,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STOPfromPhoneNumber,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseKeyInvalid,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PhoneNumberInvalid,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MessageInvalid,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ScheduledDateTimeIsNotUTC,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidAssignedDID,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalError,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContactCdyneAccountSuspended,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AssignedDIDRequired,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SMSKeywordReturnCode", Namespace="http://sms2.cdyne.com")]
    public enum SMSKeywordReturnCode {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoError,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeywordAdded,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeywordAlreadyInUse,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShortCodeNotAssignedToKey,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LicenseKeyInvalid,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeywordInvalid,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShortCodeInvalid,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeywordRemoved,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeywordNotFound,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalError,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SMSPostbackReturnCode", Namespace="http://sms2.cdyne.com")]
    public enum SMSPostbackReturnCode {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoError,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidLicenseKey,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidUrl,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPhoneNumber,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPostbackType,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidCountry,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SMSPostbackType", Namespace="http://sms2.cdyne.com")]
    public enum SMSPostbackType {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeliveryReceipt,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IncomingMessage,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutgoingMessage,
    }
}
