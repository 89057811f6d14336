#pragma warning disable 1591

namespace RLUS.Proxy
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RLUSAdministrativeAsyncProxy : System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>, RLUS.ServiceContracts.IRLUSAdministrativeAsync, System.IDisposable
    {

        private RLUSAdministrativeAsyncProxy _instance;

        private string _endpointConfigurationName;

        private string _remoteAddress;

        private System.ServiceModel.EndpointAddress _endpointAddress;

        private System.ServiceModel.Channels.Binding _binding;

        private System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.BeginOperationDelegate onBeginCreateRLUSEntryDelegate;

        private System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.EndOperationDelegate onEndCreateRLUSEntryDelegate;

        private System.Threading.SendOrPostCallback onCreateRLUSEntryCompletedDelegate;

        private System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.BeginOperationDelegate onBeginUpdateRLUSEntryDelegate;

        private System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.EndOperationDelegate onEndUpdateRLUSEntryDelegate;

        private System.Threading.SendOrPostCallback onUpdateRLUSEntryCompletedDelegate;

        private System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.BeginOperationDelegate onBeginDeleteRLUSEntryDelegate;

        private System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.EndOperationDelegate onEndDeleteRLUSEntryDelegate;

        private System.Threading.SendOrPostCallback onDeleteRLUSEntryCompletedDelegate;

        private bool CheckProxyInstance()
        {
            try
            {
                if ((this._instance == null))
                {
                    return false;
                }


                if ((this._instance.State == System.ServiceModel.CommunicationState.Faulted))
                {
                    return false;
                }


                if ((this._instance.State == System.ServiceModel.CommunicationState.Closed))
                {
                    return false;
                }


                if ((this._instance.State == System.ServiceModel.CommunicationState.Closing))
                {
                    return false;
                }


                return true;
            }
            catch (System.Exception ignored)
            {
                return false;
            }
        }

        private void InitProxyInstance()
        {
            try
            {
                if ((this._instance != null))
                {
                    if ((this._instance.State != System.ServiceModel.CommunicationState.Faulted))
                    {
                        this._instance.Close();
                    }
                    else
                    {
                        this._instance.Abort();
                    }
                }
            }
            catch (System.Exception ignored)
            {
            }
            if ((this._binding != null))
            {
                this._instance = new RLUSAdministrativeAsyncProxy(this._binding, this._endpointAddress);
                return;
            }
            if ((this._endpointAddress != null))
            {
                this._instance = new RLUSAdministrativeAsyncProxy(this._endpointConfigurationName, this._endpointAddress);
                return;
            }


            if ((this._remoteAddress != null))
            {
                this._instance = new RLUSAdministrativeAsyncProxy(this._endpointConfigurationName, this._remoteAddress);
                return;
            }


            if ((this._endpointConfigurationName != null))
            {
                this._instance = new RLUSAdministrativeAsyncProxy(this._endpointConfigurationName);
                return;
            }


            this._instance = new RLUSAdministrativeAsyncProxy();
        }

        private bool CheckThrownException(System.Exception e)
        {
            if ((e is System.ServiceModel.Security.MessageSecurityException))
            {
                return true;
            }


            if ((e is System.ServiceModel.FaultException))
            {
                return false;
            }


            if ((e is System.ServiceModel.CommunicationException))
            {
                return true;
            }


            if ((e is System.TimeoutException))
            {
                return true;
            }

            return false;
        }

        void System.IDisposable.Dispose()
        {
            this.Close();
        }

        public void Close()
        {
            try
            {
                if ((this._instance != null))
                {
                    ((System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>)(this._instance)).Close();
                }
                if ((this._instance != this))
                {
                    base.Close();
                }
            }
            catch (System.Exception ignored)
            {
                this.Abort();
            }
        }

        public void Abort()
        {
            try
            {
                if ((this._instance != null))
                {
                    ((System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>)(this._instance)).Abort();
                }
                if ((this._instance != this))
                {
                    base.Abort();
                }
            }
            catch (System.Exception ignored)
            {
            }
        }

        /// <remarks/>
        public event System.EventHandler<CreateRLUSEntryCompletedEventArgs> CreateRLUSEntryCompleted;

        /// <remarks/>
        public event System.EventHandler<UpdateRLUSEntryCompletedEventArgs> UpdateRLUSEntryCompleted;

        /// <remarks/>
        public event System.EventHandler<DeleteRLUSEntryCompletedEventArgs> DeleteRLUSEntryCompleted;

        /// <remarks/>
        public string CreateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata)
        {
            return base.Channel.CreateRLUSEntry(resourceMetadata);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateRLUSEntry(resourceMetadata, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndCreateRLUSEntry(System.IAsyncResult result)
        {
            return base.Channel.EndCreateRLUSEntry(result);
        }

        private System.IAsyncResult OnBeginCreateRLUSEntry(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata = ((RLUS.DataTypes.Metadata.RegistryEntry)(inValues[0]));
            return this.BeginCreateRLUSEntry(resourceMetadata, callback, asyncState);
        }

        private object[] OnEndCreateRLUSEntry(System.IAsyncResult result)
        {
            string retVal = this.EndCreateRLUSEntry(result);
            return new object[] {
                    retVal};
        }

        private void OnCreateRLUSEntryCompleted(object state)
        {
            if ((this.CreateRLUSEntryCompleted != null))
            {
                System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateRLUSEntryCompleted(this, new CreateRLUSEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void CreateRLUSEntryAsync(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata)
        {
            this.CreateRLUSEntryAsync(resourceMetadata, null);
        }

        /// <remarks/>
        public void CreateRLUSEntryAsync(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata, object userState)
        {
            if ((this.onBeginCreateRLUSEntryDelegate == null))
            {
                this.onBeginCreateRLUSEntryDelegate = new System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.BeginOperationDelegate(this.OnBeginCreateRLUSEntry);
            }
            if ((this.onEndCreateRLUSEntryDelegate == null))
            {
                this.onEndCreateRLUSEntryDelegate = new System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.EndOperationDelegate(this.OnEndCreateRLUSEntry);
            }
            if ((this.onCreateRLUSEntryCompletedDelegate == null))
            {
                this.onCreateRLUSEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateRLUSEntryCompleted);
            }
            base.InvokeAsync(this.onBeginCreateRLUSEntryDelegate, new object[] {
                        resourceMetadata}, this.onEndCreateRLUSEntryDelegate, this.onCreateRLUSEntryCompletedDelegate, userState);
        }

        /// <remarks/>
        public string UpdateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata)
        {
            return base.Channel.UpdateRLUSEntry(resourceMetadata);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateRLUSEntry(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginUpdateRLUSEntry(resourceMetadata, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndUpdateRLUSEntry(System.IAsyncResult result)
        {
            return base.Channel.EndUpdateRLUSEntry(result);
        }

        private System.IAsyncResult OnBeginUpdateRLUSEntry(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata = ((RLUS.DataTypes.Metadata.RegistryEntry)(inValues[0]));
            return this.BeginUpdateRLUSEntry(resourceMetadata, callback, asyncState);
        }

        private object[] OnEndUpdateRLUSEntry(System.IAsyncResult result)
        {
            string retVal = this.EndUpdateRLUSEntry(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateRLUSEntryCompleted(object state)
        {
            if ((this.UpdateRLUSEntryCompleted != null))
            {
                System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateRLUSEntryCompleted(this, new UpdateRLUSEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void UpdateRLUSEntryAsync(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata)
        {
            this.UpdateRLUSEntryAsync(resourceMetadata, null);
        }

        /// <remarks/>
        public void UpdateRLUSEntryAsync(RLUS.DataTypes.Metadata.RegistryEntry resourceMetadata, object userState)
        {
            if ((this.onBeginUpdateRLUSEntryDelegate == null))
            {
                this.onBeginUpdateRLUSEntryDelegate = new System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.BeginOperationDelegate(this.OnBeginUpdateRLUSEntry);
            }
            if ((this.onEndUpdateRLUSEntryDelegate == null))
            {
                this.onEndUpdateRLUSEntryDelegate = new System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.EndOperationDelegate(this.OnEndUpdateRLUSEntry);
            }
            if ((this.onUpdateRLUSEntryCompletedDelegate == null))
            {
                this.onUpdateRLUSEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateRLUSEntryCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateRLUSEntryDelegate, new object[] {
                        resourceMetadata}, this.onEndUpdateRLUSEntryDelegate, this.onUpdateRLUSEntryCompletedDelegate, userState);
        }

        /// <remarks/>
        public string DeleteRLUSEntry(string resourceId)
        {
            return base.Channel.DeleteRLUSEntry(resourceId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteRLUSEntry(string resourceId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteRLUSEntry(resourceId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDeleteRLUSEntry(System.IAsyncResult result)
        {
            return base.Channel.EndDeleteRLUSEntry(result);
        }

        private System.IAsyncResult OnBeginDeleteRLUSEntry(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string resourceId = ((string)(inValues[0]));
            return this.BeginDeleteRLUSEntry(resourceId, callback, asyncState);
        }

        private object[] OnEndDeleteRLUSEntry(System.IAsyncResult result)
        {
            string retVal = this.EndDeleteRLUSEntry(result);
            return new object[] {
                    retVal};
        }

        private void OnDeleteRLUSEntryCompleted(object state)
        {
            if ((this.DeleteRLUSEntryCompleted != null))
            {
                System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRLUSEntryCompleted(this, new DeleteRLUSEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void DeleteRLUSEntryAsync(string resourceId)
        {
            this.DeleteRLUSEntryAsync(resourceId, null);
        }

        /// <remarks/>
        public void DeleteRLUSEntryAsync(string resourceId, object userState)
        {
            if ((this.onBeginDeleteRLUSEntryDelegate == null))
            {
                this.onBeginDeleteRLUSEntryDelegate = new System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.BeginOperationDelegate(this.OnBeginDeleteRLUSEntry);
            }
            if ((this.onEndDeleteRLUSEntryDelegate == null))
            {
                this.onEndDeleteRLUSEntryDelegate = new System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSAdministrativeAsync>.EndOperationDelegate(this.OnEndDeleteRLUSEntry);
            }
            if ((this.onDeleteRLUSEntryCompletedDelegate == null))
            {
                this.onDeleteRLUSEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRLUSEntryCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteRLUSEntryDelegate, new object[] {
                        resourceId}, this.onEndDeleteRLUSEntryDelegate, this.onDeleteRLUSEntryCompletedDelegate, userState);
        }

        /// <remarks/>
        public RLUSAdministrativeAsyncProxy()
        {
            this._instance = this;
        }

        /// <remarks/>
        public RLUSAdministrativeAsyncProxy(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
        }

        /// <remarks/>
        public RLUSAdministrativeAsyncProxy(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
            this._remoteAddress = remoteAddress;
        }

        /// <remarks/>
        public RLUSAdministrativeAsyncProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
            this._endpointAddress = remoteAddress;
        }

        /// <remarks/>
        public RLUSAdministrativeAsyncProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
            this._instance = this;
            this._binding = binding;
            this._endpointAddress = remoteAddress;
        }
    }
}


#pragma warning restore 1591
