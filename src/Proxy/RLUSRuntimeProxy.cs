#pragma warning disable 1591

namespace RLUS.Proxy
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RLUSRuntimeProxy : System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSRuntime>, RLUS.ServiceContracts.IRLUSRuntime, System.IDisposable
    {

        private RLUSRuntimeProxy _instance;

        private string _endpointConfigurationName;

        private string _remoteAddress;

        private System.ServiceModel.EndpointAddress _endpointAddress;

        private System.ServiceModel.Channels.Binding _binding;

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
                this._instance = new RLUSRuntimeProxy(this._binding, this._endpointAddress);
                return;
            }
            if ((this._endpointAddress != null))
            {
                this._instance = new RLUSRuntimeProxy(this._endpointConfigurationName, this._endpointAddress);
                return;
            }


            if ((this._remoteAddress != null))
            {
                this._instance = new RLUSRuntimeProxy(this._endpointConfigurationName, this._remoteAddress);
                return;
            }


            if ((this._endpointConfigurationName != null))
            {
                this._instance = new RLUSRuntimeProxy(this._endpointConfigurationName);
                return;
            }


            this._instance = new RLUSRuntimeProxy();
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


            if ((e is System.ObjectDisposedException))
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
                    ((System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSRuntime>)(this._instance)).Close();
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
                    ((System.ServiceModel.ClientBase<RLUS.ServiceContracts.IRLUSRuntime>)(this._instance)).Abort();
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
        public RLUSRuntimeProxy()
        {
            this._instance = this;
        }

        /// <remarks/>
        public RLUSRuntimeProxy(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
        }

        /// <remarks/>
        public RLUSRuntimeProxy(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
            this._remoteAddress = remoteAddress;
        }

        /// <remarks/>
        public RLUSRuntimeProxy(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
            this._instance = this;
            this._endpointConfigurationName = endpointConfigurationName;
            this._endpointAddress = remoteAddress;
        }

        /// <remarks/>
        public RLUSRuntimeProxy(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
            this._instance = this;
            this._binding = binding;
            this._endpointAddress = remoteAddress;
        }

        /// <remarks/>
        public string CreateResource(RLUS.DataTypes.Metadata.Resource resource)
        {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }


            try
            {
                return this._instance.Channel.CreateResource(resource);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }


                this.InitProxyInstance();
                return this._instance.Channel.CreateResource(resource);
            }

        }

        /// <remarks/>
        public string DeleteResource(string resourceId)
        {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }


            try
            {
                return this._instance.Channel.DeleteResource(resourceId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }


                this.InitProxyInstance();
                return this._instance.Channel.DeleteResource(resourceId);
            }

        }

        /// <remarks/>
        public RLUS.DataTypes.Metadata.RegistryEntryList LocateResourceByParam(RLUS.DataTypes.Query.LocateResource query)
        {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }


            try
            {
                return this._instance.Channel.LocateResourceByParam(query);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }


                this.InitProxyInstance();
                return this._instance.Channel.LocateResourceByParam(query);
            }

        }

        /// <remarks/>
        public byte[] RetrieveResource(string resourceId)
        {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }


            try
            {
                return this._instance.Channel.RetrieveResource(resourceId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }


                this.InitProxyInstance();
                return this._instance.Channel.RetrieveResource(resourceId);
            }

        }

        /// <remarks/>
        public string RetrieveResourceByParam(string resourceSemantic, string querySemantic, string query)
        {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }


            try
            {
                return this._instance.Channel.RetrieveResourceByParam(resourceSemantic, querySemantic, query);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }


                this.InitProxyInstance();
                return this._instance.Channel.RetrieveResourceByParam(resourceSemantic, querySemantic, query);
            }

        }

        /// <remarks/>
        public string UpdateResource(RLUS.DataTypes.Metadata.Resource resource)
        {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }


            try
            {
                return this._instance.Channel.UpdateResource(resource);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }


                this.InitProxyInstance();
                return this._instance.Channel.UpdateResource(resource);
            }

        }

        /// <remarks/>
        public RLUS.DataTypes.Metadata.RegistryEntryList GetResourceVersions(string resourceId)
        {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }


            try
            {
                return this._instance.Channel.GetResourceVersions(resourceId);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }


                this.InitProxyInstance();
                return this._instance.Channel.GetResourceVersions(resourceId);
            }

        }

        /// <remarks/>
        public RLUS.DataTypes.Metadata.RegistryEntry GetLatestVersion(string resourceId, string targetResourceDefinition)
        {
            if ((this.CheckProxyInstance() == false))
            {
                this.InitProxyInstance();
            }


            try
            {
                return this._instance.Channel.GetLatestVersion(resourceId, targetResourceDefinition);
            }
            catch (System.Exception e)
            {
                if ((this.CheckThrownException(e) == false))
                {
                    throw;
                }


                this.InitProxyInstance();
                return this._instance.Channel.GetLatestVersion(resourceId, targetResourceDefinition);
            }

        }
    }
}


#pragma warning restore 1591
