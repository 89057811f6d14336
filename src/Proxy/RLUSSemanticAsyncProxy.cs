/*
 * A WCF client for IRLUSSemanticAsync that offers three service operations in three forms: a
 * blocking call, a Begin/End pair, and an event-based Async method built on
 * ClientBase.InvokeAsync. For each operation, the Async method creates three delegates once and
 * passes them to InvokeAsync. The begin delegate unpacks the arguments from an object array and
 * calls Begin. The end delegate wraps the End result in a one-element array. The completion
 * callback raises the matching Completed event. Each constructor records its arguments and sets
 * _instance to this, so InitProxyInstance can rebuild an equal client, and Close and Abort act on
 * both _instance and this.
 */
using System;
using System.Net.Security;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using RLUS.DataTypes.Definition;
using System.ServiceModel.Configuration;
using System.Threading;
using System.ComponentModel;
using System.ServiceModel.Channels;
using RLUS.ServiceContracts;

namespace RLUS.Proxy {
	public class RLUSSemanticAsyncProxy : ClientBase<IRLUSSemanticAsync> , IRLUSSemanticAsync, IRLUSSemantic, IDisposable {
		
		/// <summary>
		/// The client that CheckProxyInstance tests and InitProxyInstance replaces. It starts as
		/// this and is a separate object after any rebuild.
		/// </summary>
		private RLUSSemanticAsyncProxy _instance;
		/// <summary>
		/// Each constructor sets only the arguments it received; the rest stay null.
		/// InitProxyInstance uses which of these are null to pick the matching constructor for a
		/// rebuild.
		/// </summary>
		private string _endpointConfigurationName;
		private string _remoteAddress;
		private EndpointAddress _endpointAddress;
		private Binding _binding;
		
		/// <summary>
		/// Returns true only when _instance exists and its state is Created, Opening or Opened.
		/// Faulted, Closed and Closing give false, and so does an exception while reading State.
		/// </summary>
		bool CheckProxyInstance() {
			try {
				if (_instance == null) {
					return false;
				}
				
				if (_instance.State == CommunicationState.Faulted) {
					return false;
				}
				
				if (_instance.State == CommunicationState.Closed) {
					return false;
				}
				
				if (_instance.State == CommunicationState.Closing) {
					return false;
				}
				
				return true;
			}
			catch {
				return false;
			}
		}
		
		/// <summary>
		/// Shuts the current instance and builds a replacement from the stored constructor
		/// arguments. A faulted channel is aborted rather than closed. Errors during shutdown are
		/// swallowed so that the replacement is still created.
		/// </summary>
		void InitProxyInstance() {
			try {
				if (_instance != null) {
					if (_instance.State != CommunicationState.Faulted) {
						_instance.Close();
					}
					else {				
						_instance.Abort();
					}
				}
			}
			catch {
				// Do nothing;
			}
			// Constructors are tried from most to least specific: binding, EndpointAddress, string
			// address, configuration name, then default. For example, a client built from (config,
			// EndpointAddress) has a null _binding and a set _endpointAddress, so the second
			// branch rebuilds it the same way.
			if ((_binding != null)) {
				_instance = new RLUSSemanticAsyncProxy(_binding, _endpointAddress);
			}
			else {
				if ((_endpointAddress != null)) {
					_instance = new RLUSSemanticAsyncProxy(_endpointConfigurationName, _endpointAddress);
				}
				else {
					if ((_remoteAddress != null)) {
						_instance = new RLUSSemanticAsyncProxy(_endpointConfigurationName, _remoteAddress);
					}
					else {
						if ((_endpointConfigurationName != null)) {
							_instance = new RLUSSemanticAsyncProxy(_endpointConfigurationName);
						}
						else {
							_instance = new RLUSSemanticAsyncProxy();
						}
					}
				}
			}
		}
		
		#region Checked exception handling
		
		/// <summary>
		/// True means the exception leaves the connection unusable, so the proxy should be rebuilt.
		/// MessageSecurityException and FaultException both derive from CommunicationException, so
		/// each must be tested before the CommunicationException branch. Otherwise every service
		/// fault would give true.
		/// </summary>
		bool CheckThrownException(Exception e) {
			if ((e is System.ServiceModel.Security.MessageSecurityException)) {
				// A MessageSecurityException means the proxy connection was closed.
				// In this case we want to return true to allow client to re-initialize
				// the proxy connection.
				return true;
			}
			else {
				if ((e is FaultException)) {
					// A FaultException (including derived types) occur when the service
					// has thrown a FaultContract exception and as such should be marked
					// as 'checked'.
					return false;
				}
				else {
					if ((e is CommunicationException)) {
						// A CommunicationException (excluding derived types) is used for
						// low level WCF failures and should be marked as 'unchecked'.
						return true;
					}
					else {
						if ((e is TimeoutException)) {
							// A TimeoutException is used when the service call has timed out
							// so the client activity is not guaranteed to have failed. Hence
							// this should be marked as 'unchecked'.
							return true;
						}
					}
				}
			}
			// Any exception type not matched above, such as an ArgumentException, gives false.
			return false;
		}
		#endregion
		#region ClientBase overrides
		
		/// <summary>
		/// Hides ClientBase.Close. _instance is cast to ClientBase so that ClientBase's Close runs,
		/// not this method again. When _instance is this, the first call has already closed this
		/// client, so base.Close is skipped. If any close fails, the client falls back to Abort.
		/// </summary>
		public new void Close() {
			try {
				if ((_instance != null)) {
					((ClientBase<IRLUSSemanticAsync>)(_instance)).Close();
				}
				if ((_instance != this)) {
					base.Close();
				}
			}
			catch {
				// Release what Close could not.
				this.Abort();
			}
		}
		
		/// <summary>
		/// Same order as Close: abort _instance, then abort this when it is a different object.
		/// Errors are ignored, because abort is the last resort.
		/// </summary>
		public new void Abort() {
			try {
				if ((_instance != null)) {
					((ClientBase<IRLUSSemanticAsync>)(_instance)).Abort();
				}
				if ((_instance != this)) {
					base.Abort();
				}
			}
			catch {
				// Do nothing.
			}
		}
		#endregion
		
		#region IRLUSSemanticAsync Service Operation "ListSemanticSignifiers"
		
		/// <summary>
		/// Re-implementing IDisposable makes a using block call the hiding Close above rather than
		/// ClientBase's own dispose.
		/// </summary>
		void IDisposable.Dispose() {
			this.Close();
		}
		
		/// <summary>
		/// Raised once for each ListSemanticSignifiersAsync call, from the completion callback that
		/// InvokeAsync posts.
		/// </summary>
		public event EventHandler<ListSemanticSignifiersCompletedEventArgs> ListSemanticSignifiersCompleted;

		/// <summary>
		/// Created on the first Async call and reused by later calls.
		/// </summary>
		ClientBase<IRLUSSemanticAsync>.BeginOperationDelegate onBeginListSemanticSignifiersDelegate;

		ClientBase<IRLUSSemanticAsync>.EndOperationDelegate onEndListSemanticSignifiersDelegate;

		SendOrPostCallback onListSemanticSignifiersCompletedDelegate;

		public SemanticSignifierList ListSemanticSignifiers() {
			return this.Channel.ListSemanticSignifiers();
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginListSemanticSignifiers(AsyncCallback callback, object asyncState) {
			return this.Channel.BeginListSemanticSignifiers(callback, asyncState);
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public SemanticSignifierList EndListSemanticSignifiers(IAsyncResult result) {
			return this.Channel.EndListSemanticSignifiers(result);
		}
		
		/// <summary>
		/// The operation takes no arguments, so inValues is not read.
		/// </summary>
		private IAsyncResult OnBeginListSemanticSignifiers(object[] inValues, AsyncCallback callback, object asyncState) {
			return this.BeginListSemanticSignifiers(callback, asyncState);
		}
		
		/// <summary>
		/// Returns the End result as a one-element array. InvokeAsync passes that array on as the
		/// Results of the completion arguments.
		/// </summary>
		private object[] OnEndListSemanticSignifiers(IAsyncResult result) {
			SemanticSignifierList retVal = this.EndListSemanticSignifiers(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// state is the completion arguments built by InvokeAsync. With no subscriber, the result
		/// and any error are dropped.
		/// </summary>
		private void OnListSemanticSignifiersCompleted(object state) {
			ClientBase<IRLUSSemanticAsync>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IRLUSSemanticAsync>.InvokeAsyncCompletedEventArgs)(state));
			if ((this.ListSemanticSignifiersCompleted != null)) {
				this.ListSemanticSignifiersCompleted(this, new ListSemanticSignifiersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ListSemanticSignifiersAsync() {
			this.ListSemanticSignifiersAsync(null);
		}
		
		/// <summary>
		/// InvokeAsync runs the begin delegate, then the end delegate, then posts the completion
		/// delegate with userState through the async operation it creates.
		/// </summary>
		public void ListSemanticSignifiersAsync(object userState) {
			if ((this.onBeginListSemanticSignifiersDelegate == null)) {
				this.onBeginListSemanticSignifiersDelegate = new ClientBase<IRLUSSemanticAsync>.BeginOperationDelegate(this.OnBeginListSemanticSignifiers);
			}
			if ((this.onEndListSemanticSignifiersDelegate == null)) {
				this.onEndListSemanticSignifiersDelegate = new ClientBase<IRLUSSemanticAsync>.EndOperationDelegate(this.OnEndListSemanticSignifiers);
			}
			if ((this.onListSemanticSignifiersCompletedDelegate == null)) {
				this.onListSemanticSignifiersCompletedDelegate = new SendOrPostCallback(this.OnListSemanticSignifiersCompleted);
			}
			// null inValues, because there is no argument to pass.
			base.InvokeAsync(this.onBeginListSemanticSignifiersDelegate, null, this.onEndListSemanticSignifiersDelegate, this.onListSemanticSignifiersCompletedDelegate, userState);
		}
		#endregion
		#region IRLUSSemanticAsync Service Operation "ListSemanticSignifierForResource"
		
		public event EventHandler<ListSemanticSignifierForResourceCompletedEventArgs> ListSemanticSignifierForResourceCompleted;

		ClientBase<IRLUSSemanticAsync>.BeginOperationDelegate onBeginListSemanticSignifierForResourceDelegate;

		ClientBase<IRLUSSemanticAsync>.EndOperationDelegate onEndListSemanticSignifierForResourceDelegate;

		SendOrPostCallback onListSemanticSignifierForResourceCompletedDelegate;

		public SemanticSignifierList ListSemanticSignifierForResource(string resourceId) {
			return this.Channel.ListSemanticSignifierForResource(resourceId);
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginListSemanticSignifierForResource(string resourceId, AsyncCallback callback, object asyncState) {
			return this.Channel.BeginListSemanticSignifierForResource(resourceId, callback, asyncState);
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public SemanticSignifierList EndListSemanticSignifierForResource(IAsyncResult result) {
			return this.Channel.EndListSemanticSignifierForResource(result);
		}
		
		private IAsyncResult OnBeginListSemanticSignifierForResource(object[] inValues, AsyncCallback callback, object asyncState) {
			// Reads back the resourceId that ListSemanticSignifierForResourceAsync packed at index
			// 0.
			string resourceId = ((string)(inValues[0]));
			return this.BeginListSemanticSignifierForResource(resourceId, callback, asyncState);
		}
		
		private object[] OnEndListSemanticSignifierForResource(IAsyncResult result) {
			SemanticSignifierList retVal = this.EndListSemanticSignifierForResource(result);
			return new object[] {
					retVal};
		}
		
		private void OnListSemanticSignifierForResourceCompleted(object state) {
			ClientBase<IRLUSSemanticAsync>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IRLUSSemanticAsync>.InvokeAsyncCompletedEventArgs)(state));
			if ((this.ListSemanticSignifierForResourceCompleted != null)) {
				this.ListSemanticSignifierForResourceCompleted(this, new ListSemanticSignifierForResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void ListSemanticSignifierForResourceAsync(string resourceId) {
			this.ListSemanticSignifierForResourceAsync(resourceId, null);
		}
		
		public void ListSemanticSignifierForResourceAsync(string resourceId, object userState) {
			if ((this.onBeginListSemanticSignifierForResourceDelegate == null)) {
				this.onBeginListSemanticSignifierForResourceDelegate = new ClientBase<IRLUSSemanticAsync>.BeginOperationDelegate(this.OnBeginListSemanticSignifierForResource);
			}
			if ((this.onEndListSemanticSignifierForResourceDelegate == null)) {
				this.onEndListSemanticSignifierForResourceDelegate = new ClientBase<IRLUSSemanticAsync>.EndOperationDelegate(this.OnEndListSemanticSignifierForResource);
			}
			if ((this.onListSemanticSignifierForResourceCompletedDelegate == null)) {
				this.onListSemanticSignifierForResourceCompletedDelegate = new SendOrPostCallback(this.OnListSemanticSignifierForResourceCompleted);
			}
			// Packs resourceId into a one-element array, which
			// OnBeginListSemanticSignifierForResource reads at index 0.
			base.InvokeAsync(this.onBeginListSemanticSignifierForResourceDelegate, new object[] {
						resourceId}, this.onEndListSemanticSignifierForResourceDelegate, this.onListSemanticSignifierForResourceCompletedDelegate, userState);
		}
		#endregion
		#region IRLUSSemanticAsync Service Operation "RetreiveSemanticSignifier"
		
		public event EventHandler<RetreiveSemanticSignifierCompletedEventArgs> RetreiveSemanticSignifierCompleted;

		ClientBase<IRLUSSemanticAsync>.BeginOperationDelegate onBeginRetreiveSemanticSignifierDelegate;

		ClientBase<IRLUSSemanticAsync>.EndOperationDelegate onEndRetreiveSemanticSignifierDelegate;

		SendOrPostCallback onRetreiveSemanticSignifierCompletedDelegate;

		public RegistryEntryDefinition RetreiveSemanticSignifier(string definitionName) {
			return this.Channel.RetreiveSemanticSignifier(definitionName);
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public IAsyncResult BeginRetreiveSemanticSignifier(string definitionName, AsyncCallback callback, object asyncState) {
			return this.Channel.BeginRetreiveSemanticSignifier(definitionName, callback, asyncState);
		}
		
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public RegistryEntryDefinition EndRetreiveSemanticSignifier(IAsyncResult result) {
			return this.Channel.EndRetreiveSemanticSignifier(result);
		}
		
		private IAsyncResult OnBeginRetreiveSemanticSignifier(object[] inValues, AsyncCallback callback, object asyncState) {
			// Reads back the definitionName that RetreiveSemanticSignifierAsync packed at index 0.
			string definitionName = ((string)(inValues[0]));
			return this.BeginRetreiveSemanticSignifier(definitionName, callback, asyncState);
		}
		
		private object[] OnEndRetreiveSemanticSignifier(IAsyncResult result) {
			RegistryEntryDefinition retVal = this.EndRetreiveSemanticSignifier(result);
			return new object[] {
					retVal};
		}
		
		private void OnRetreiveSemanticSignifierCompleted(object state) {
			ClientBase<IRLUSSemanticAsync>.InvokeAsyncCompletedEventArgs e = ((ClientBase<IRLUSSemanticAsync>.InvokeAsyncCompletedEventArgs)(state));
			if ((this.RetreiveSemanticSignifierCompleted != null)) {
				this.RetreiveSemanticSignifierCompleted(this, new RetreiveSemanticSignifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void RetreiveSemanticSignifierAsync(string definitionName) {
			this.RetreiveSemanticSignifierAsync(definitionName, null);
		}
		
		public void RetreiveSemanticSignifierAsync(string definitionName, object userState) {
			if ((this.onBeginRetreiveSemanticSignifierDelegate == null)) {
				this.onBeginRetreiveSemanticSignifierDelegate = new ClientBase<IRLUSSemanticAsync>.BeginOperationDelegate(this.OnBeginRetreiveSemanticSignifier);
			}
			if ((this.onEndRetreiveSemanticSignifierDelegate == null)) {
				this.onEndRetreiveSemanticSignifierDelegate = new ClientBase<IRLUSSemanticAsync>.EndOperationDelegate(this.OnEndRetreiveSemanticSignifier);
			}
			if ((this.onRetreiveSemanticSignifierCompletedDelegate == null)) {
				this.onRetreiveSemanticSignifierCompletedDelegate = new SendOrPostCallback(this.OnRetreiveSemanticSignifierCompleted);
			}
			// Packs definitionName into a one-element array, which
			// OnBeginRetreiveSemanticSignifier reads at index 0.
			base.InvokeAsync(this.onBeginRetreiveSemanticSignifierDelegate, new object[] {
						definitionName}, this.onEndRetreiveSemanticSignifierDelegate, this.onRetreiveSemanticSignifierCompletedDelegate, userState);
		}
		#endregion
		
		/// <summary>
		/// All stored arguments stay null, so a rebuild uses this default constructor again.
		/// </summary>
		public RLUSSemanticAsyncProxy() {
			this._instance = this;
		}
		public RLUSSemanticAsyncProxy(string endpointConfigurationName) : 
		base(endpointConfigurationName)  {
			this._instance = this;
			_endpointConfigurationName = endpointConfigurationName;
		}
		/// <summary>
		/// Sets _remoteAddress while _endpointAddress stays null, so a rebuild takes the (config,
		/// string address) branch.
		/// </summary>
		public RLUSSemanticAsyncProxy(string endpointConfigurationName, string remoteAddress) : 
		base(endpointConfigurationName, remoteAddress)  {
			this._instance = this;
			_endpointConfigurationName = endpointConfigurationName;
			_remoteAddress = remoteAddress;
		}
		/// <summary>
		/// Stores the EndpointAddress, so a rebuild takes the (config, EndpointAddress) branch
		/// ahead of the string-address one.
		/// </summary>
		public RLUSSemanticAsyncProxy(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
			this._instance = this;
			_endpointConfigurationName = endpointConfigurationName;
			_endpointAddress = remoteAddress;
		}
		/// <summary>
		/// Setting _binding makes a rebuild take the first branch, with the same binding and
		/// address.
		/// </summary>
		public RLUSSemanticAsyncProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
			this._instance = this;
			this._binding = binding;
			_endpointAddress = remoteAddress;
		}
	}
}
