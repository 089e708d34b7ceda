/*
 * Declares the GS1 RU message and data types as empty classes so that the service contract can
 * name them. GS1RU_OperationsClient subclasses WCF's ClientBase over that contract and adds only a
 * constructor and an awaitable open. OpenAsync turns the channel's Begin/End open pair into a
 * Task.
 */
namespace ServiceReference2 {
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading.Tasks;

    // The message and data types that GS1RU_Operations names. Nothing calls a GS1 operation, so they
    // carry no members.
    public class CheckGDTIRequest { }
    public class CheckGDTIResponse { }
    public class CheckMemberLoginRequest { }
    public class CheckMemberLoginResponse { }
    /// <summary>
    /// DBException has no base type here, so it is an ordinary class and not an Exception; it
    /// cannot be thrown or caught.
    /// </summary>
    public class DBException { }
    public class GetDictionaryRequest { }
    public class GetDictionaryResponse { }
    public class GetEDIInformationByGLNRequest { }
    public class GetEDIInformationByGLNResponse { }
    public class GetExtAppOptionsRequest { }
    public class GetExtAppOptionsResponse { }
    public class GetItemByGTINRequest { }
    public class GetItemByGTINResponse { }
    public class GetLastChangedGTINsWithEntOptionRequest { }
    public class GetLastChangedGTINsWithEntOptionResponse { }
    public class GetMetaInfoRequest { }
    public class GetMetaInfoResponse { }
    public class GetPartyByGLNRequest { }
    public class GetPartyByGLNResponse { }
    public class GetPartyByGTINRequest { }
    public class GetPartyByGTINResponse { }
    public class GetPartyByINNRequest { }
    public class GetPartyByINNResponse { }
    public class ListOfGtinsRequest { }
    public class ListOfGtinsResponse { }
    public class ReadExtAppChkOptLogRequest { }
    public class ReadExtAppChkOptLogResponse { }
    public class dataObjectRecord { }
    public class entOption { }
    public class fileData { }
    public class getDataOperationReturn { }
    public class glnList { }
    public class gtinList { }
    public class operationResult { }

    /// <summary>
    /// Client of the GS1 RU service, built and opened by Configuration; none of its operations is called.
    /// </summary>
    public class GS1RU_OperationsClient : ClientBase<GS1RU_Operations> {

        /// <summary>
        /// The binding and endpoint address go straight to ClientBase, which builds the channel
        /// factory from them.
        /// </summary>
        public GS1RU_OperationsClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public Task OpenAsync() {
            // The casts reach the ICommunicationObject open pair. FromAsync calls EndOpen once the
            // IAsyncResult completes, so the task faults if opening fails. No callback or state is
            // passed to BeginOpen.
            return Task.Factory.FromAsync(((ICommunicationObject)this).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((ICommunicationObject)this).EndOpen));
        }
    }
}
