namespace ServiceReference1 {
    using ServiceReference2;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:org.gs1ru.gs46.intf", ConfigurationName="ServiceReference1.GS1RU_Operations")]
    public interface GS1RU_Operations {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:FindClassificationByTextRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:FindClassificationByTextResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FindClassificationByText")]
        System.Threading.Tasks.Task<getDataOperationReturn> FindClassificationByTextAsync(string src, classification cls, string text);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<gtinList> GetLastChangedGTINsAsync(string src, string gln, System.DateTime fromDate, System.DateTime toDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithEntOptionRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithEntOptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DBException), Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithEntOption:Fault:DBException", Name="DBException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<gtinList> GetLastChangedGTINsWithEntOptionAsync(string src, entOption option, System.DateTime fromDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGLNsRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGLNsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<glnList> GetLastChangedGLNsAsync(string src, System.DateTime fromDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGLNsWithEntOptionRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGLNsWithEntOptionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<glnList> GetLastChangedGLNsWithEntOptionAsync(string src, entOption option, System.DateTime fromDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckExtAppOptionAccessRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckExtAppOptionAccessResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="Status")]
        System.Threading.Tasks.Task<string> CheckExtAppOptionAccessAsync(string gln, string ent_name, string app_name, string app_option);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ReadExtAppChkOptLogRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ReadExtAppChkOptLogResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ReadExtAppChkOptLogResponse> ReadExtAppChkOptLogAsync(ReadExtAppChkOptLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetEDIInformationByGLN", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetEDIInformationByGLNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetEDIInformationByGLNResponse> GetEDIInformationByGLNAsync(GetEDIInformationByGLNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="SaveDataObjectRecord", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:SaveDataObjectRecordResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<operationResult> SaveDataObjectRecordAsync(dataObjectRecord DataObjectRecord, string lang, bool change_version, string runAs);
        
        [System.ServiceModel.OperationContractAttribute(Action="PublishChangeVersion", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:PublishChangeVersionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<operationResult> PublishChangeVersionAsync(string dataObjectId, string externalKey1, long idRecord, bool checkOnly, string runAs);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithProdOptionRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithProdOptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(DBException), Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetLastChangedGTINsWithProdOption:Fault:DBException", Name="DBException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="OperationResult")]
        System.Threading.Tasks.Task<gtinList> GetLastChangedGTINsWithProdOptionAsync(string src, entOption option, System.DateTime fromDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckGDTIRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckGDTIResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CheckGDTIResponse> CheckGDTIAsync(CheckGDTIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetExtAppOptionsRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetExtAppOptionsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetExtAppOptionsResponse> GetExtAppOptionsAsync(GetExtAppOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetFileDataRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetFileDataResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="FileData")]
        System.Threading.Tasks.Task<fileData> GetFileDataAsync(string src, long idRecord, string dataObjectId, string baseAttrId, bool no_cache);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByINNRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByINNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPartyByINNResponse> GetPartyByINNAsync(GetPartyByINNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByGLNRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByGLNResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPartyByGLNResponse> GetPartyByGLNAsync(GetPartyByGLNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByGTINRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetPartyByGTINResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPartyByGTINResponse> GetPartyByGTINAsync(GetPartyByGTINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetItemByGTINRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetItemByGTINResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetItemByGTINResponse> GetItemByGTINAsync(GetItemByGTINRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ListOfGtinsSizeRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ListOfGtinsSizeResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListOfGtinsSize")]
        System.Threading.Tasks.Task<int> ListOfGtinsSizeAsync(string @where, bool change_version);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ListOfGtinsRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:ListOfGtinsResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ListOfGtinsResponse> ListOfGtinsAsync(ListOfGtinsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetDictionaryRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetDictionaryResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetDictionaryResponse> GetDictionaryAsync(GetDictionaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetMetaInfoRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:GetMetaInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetMetaInfoResponse> GetMetaInfoAsync(GetMetaInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckMemberLoginRequest", ReplyAction="urn:org.gs1ru.gs46.intf:GS1RU_Operations:CheckMemberLoginResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CheckMemberLoginResponse> CheckMemberLoginAsync(CheckMemberLoginRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:org.gs1ru.gs46.intf")]
    public enum attributeType {
        
        UNKNOWN = 0,
        
        INTEGER = 1,
        
        BOOLEAN = 2,
        
        FLOAT = 3,
        
        STRING = 4,
        
        DATE = 5,
        
        CALCULATED = 6,
        
        DICTIONARY = 7,
        
        SUBDICTIONARY = 8,
        
        INPUT_HELP = 9,
        
        DATE_TIME = 10,
        
        SELF_REF = 11,
        
        BINARY = 12,
        
        LONG_TEXT = 13,
        
        TABLE_REF = 14,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:org.gs1ru.gs46.intf")]
    public enum checkGDTIResultCode {
        UNKNOWN = 0,
        ERROR = 1,
        WAITING_FOR_PAYMENT = 2,
        PAYMENT_WAS_RETURNED = 3,
        WAITING_REGISTRATION = 4,
        IS_REGISTERED = 5,
        NOT_FOUND = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:org.gs1ru.gs46.intf")]
    public enum classification {
        GPC = 0,
    }
}
