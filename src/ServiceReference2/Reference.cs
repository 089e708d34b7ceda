namespace ServiceReference2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:org.gs1ru.gs46.intf", ConfigurationName="ServiceReference2.GS1RU_Operations")]
    public interface GS1RU_Operations {
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetItemByGTINRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetItemByGTINResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.GetItemByGTINResponse> GetItemByGTINAsync(ServiceReference2.GetItemByGTINRequest request);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByGTINRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByGTINResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.GetPartyByGTINResponse> GetPartyByGTINAsync(ServiceReference2.GetPartyByGTINRequest request);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByGLNRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByGLNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.GetPartyByGLNResponse> GetPartyByGLNAsync(ServiceReference2.GetPartyByGLNRequest request);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetMetaInfoRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetMetaInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.GetMetaInfoResponse> GetMetaInfoAsync(ServiceReference2.GetMetaInfoRequest request);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ListOfGtinsRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ListOfGtinsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.ListOfGtinsResponse> ListOfGtinsAsync(ServiceReference2.ListOfGtinsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ListOfGtinsSizeRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ListOfGtinsSizeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListOfGtinsSize")]
        System.Threading.Tasks.Task<int> ListOfGtinsSizeAsync(string where, bool change_version);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByINNRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByINNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.GetPartyByINNResponse> GetPartyByINNAsync(ServiceReference2.GetPartyByINNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetFileDataRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetFileDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FileData")]
        System.Threading.Tasks.Task<ServiceReference2.fileData> GetFileDataAsync(string src, long idRecord, string dataObjectId, string baseAttrId, bool no_cache);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<ServiceReference2.gtinList> GetLastChangedGTINsAsync(string src, string gln, System.DateTime fromDate, System.DateTime toDate);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithEntOptionRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithEntOptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceReference2.DBException), Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithEntOption:Fault:DBException", Name="DBException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.GetLastChangedGTINsWithEntOptionResponse> GetLastChangedGTINsWithEntOptionAsync(ServiceReference2.GetLastChangedGTINsWithEntOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithProdOptionRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithProdOptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceReference2.DBException), Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithProdOption:Fault:DBException" +
            "", Name="DBException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<ServiceReference2.gtinList> GetLastChangedGTINsWithProdOptionAsync(string src, ServiceReference2.entOption option, System.DateTime fromDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGLNsRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGLNsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<ServiceReference2.glnList> GetLastChangedGLNsAsync(string src, System.DateTime fromDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGLNsWithEntOptionRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGLNsWithEntOptionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<ServiceReference2.glnList> GetLastChangedGLNsWithEntOptionAsync(string src, ServiceReference2.entOption option, System.DateTime fromDate);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetExtAppOptionsRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetExtAppOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.GetExtAppOptionsResponse> GetExtAppOptionsAsync(ServiceReference2.GetExtAppOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckExtAppOptionAccessRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckExtAppOptionAccessResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Status")]
        System.Threading.Tasks.Task<string> CheckExtAppOptionAccessAsync(string gln, string ent_name, string app_name, string app_option);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента OperationResultOfExtAppChkOptLog%3B4bGbY3d6 из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ReadExtAppChkOptLogRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ReadExtAppChkOptLogResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.ReadExtAppChkOptLogResponse> ReadExtAppChkOptLogAsync(ServiceReference2.ReadExtAppChkOptLogRequest request);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как элемент OperationResultOfEDIInformation%3B4bGbY3d6 имеет незаметные выходные параметры, а действие WSDL-файла 'GetEDIInformationByGLN' для атрибута SOAPAction оператора привязки отсутствует.
        [System.ServiceModel.OperationContractAttribute(Action="GetEDIInformationByGLN", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetEDIInformationByGLNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.GetEDIInformationByGLNResponse> GetEDIInformationByGLNAsync(ServiceReference2.GetEDIInformationByGLNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PublishChangeVersion", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:PublishChangeVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<operationResult> PublishChangeVersionAsync(string dataObjectId, string externalKey1, long idRecord, bool checkOnly, string runAs);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckGDTIRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckGDTIResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.CheckGDTIResponse> CheckGDTIAsync(ServiceReference2.CheckGDTIRequest request);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckMemberLoginRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckMemberLoginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.CheckMemberLoginResponse> CheckMemberLoginAsync(ServiceReference2.CheckMemberLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SaveDataObjectRecord", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:SaveDataObjectRecordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<operationResult> SaveDataObjectRecordAsync(dataObjectRecord DataObjectRecord, string lang, bool change_version, string runAs);
        
        // CODEGEN: Генерирование контракта по сообщениям, так как имя элемента operationResult из пространства имен urn:org.gs1ru.gs46.intf не помечено как допускающее значение NULL.
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetDictionaryRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetDictionaryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ServiceReference2.GetDictionaryResponse> GetDictionaryAsync(ServiceReference2.GetDictionaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:FindClassificationByTextRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:FindClassificationByTextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FindClassificationByText")]
        System.Threading.Tasks.Task<ServiceReference2.getDataOperationReturn> FindClassificationByTextAsync(string src, ServiceReference2.classification cls, string text);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:org.gs1ru.gs46.intf")]
    public enum lineType {
        
        ERROR,

        WARN,

        INFO,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:org.gs1ru.gs46.intf")]
    public enum attributeType {
        
        UNKNOWN,
        
        INTEGER,
        
        BOOLEAN,
        
        FLOAT,
        
        STRING,
        
        DATE,
        
        CALCULATED,
        
        DICTIONARY,
        
        SUBDICTIONARY,
        
        INPUT_HELP,
        
        DATE_TIME,
        
        SELF_REF,
        
        BINARY,
        
        LONG_TEXT,
        
        TABLE_REF,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:org.gs1ru.gs46.intf")]
    public enum operationResultCode {
        
        LOGIN_ACCESS_GRANTED,

        LOGIN_ACCESS_DENIED,

        LOGIN_MEMBERSHIP_STOPPED,

        LOGIN_DEBTOR,

        EDI_PROVIDER_NOT_FOUND,

        EDI_STANDARD_NOT_FOUND,

        EDI_MSG_NOT_FOUND,

        EDI_MSG_VERS_NOT_FOUND,

        NO_ERROR,
        
        MISSING_OR_INVALID_PARAMETERS,
        
        NO_RECORD_FOUND,
        
        NO_EXACT_MATCH_ON_GLN,
        
        TOO_MANY_HITS,
        
        UNKNOWN_COUNTRY_CODE,
        
        RESPONSE_MAYBE_INCOMPLETE,
        
        REQUEST_TIMEOUT,
        
        NO_TRADEITEM_CATALOGUE,
        
        COMPANY_INFORMATION_WITHHELD,
        
        COMPANY_NOT_MEMBER_OF_GS1,
        
        COUNTRY_NOT_ON_THE_GEPIR_NETWORK,
        
        ITEM_INFORMATION_WITHHELD,
        
        ILLEGAL_NUMBER,
        
        REQ_QNT_EXCEEDED,
        
        GLN_NOT_ASSIGNED,
        
        PREFIX_FOR_INTERNAL_USE_ONLY,
        
        ISSN,
        
        ISBN,
        
        COUPON_PREFIX,
        
        PREFIX_NEVER_ALLOCATED,
        
        GEPIR_UNSUPPORTED_REQUEST,
        
        GEPIR_AUTH_FAILED,
        
        SERVER_ERROR,
        
        ACCESS_DENIED,
        
        SAVE_ERROR,
        
        UNKNOWN,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:org.gs1ru.gs46.intf")]
    public enum checkGDTIResultCode {
        
        UNKNOWN,
        
        ERROR,
        
        WAITING_FOR_PAYMENT,
        
        PAYMENT_WAS_RETURNED,
        
        WAITING_REGISTRATION,
        
        IS_REGISTERED,
        
        NOT_FOUND,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:org.gs1ru.gs46.intf")]
    public enum classification {
        
        GPC,
    }
}
