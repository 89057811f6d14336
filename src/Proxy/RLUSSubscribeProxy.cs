using System;
using System.Collections.Concurrent;
using RLUS.ServiceContracts;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.CodeDom.Compiler;

namespace RLUS.Proxy
{
	/// <summary>
	/// Service client stub
	/// </summary>
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class RLUSSubscribeProxy : ClientBase<RLUS.ServiceContracts.IRLUSSubscribe>, RLUS.ServiceContracts.IRLUSSubscribe, IDisposable
	{
		private RLUSSubscribeProxy _instance;
		private string _endpointConfigurationName;
		private string _remoteAddress;
		private EndpointAddress _endpointAddress;
		private Binding _binding;
		private bool CheckProxyInstance()
		{
			try
			{
				if (_instance == null)
				{
					return false;
				}

				if (_instance.State == CommunicationState.Faulted)
				{
					return false;
				}

				if (_instance.State == CommunicationState.Closed)
				{
					return false;
				}

				if (_instance.State == CommunicationState.Closing)
				{
					return false;
				}

				return true;
			}
			catch
			{
				return false;
			}
		}
		private void InitProxyInstance()
		{
			try
			{
				if (_instance != null)
				{
					if (_instance.State != CommunicationState.Faulted)
					{
						_instance.Close();
					}
					else
					{
						_instance.Abort();
					}
				}
			}
			catch
			{
			}
			if (_binding != null)
			{
				_instance = new RLUSSubscribeProxy(_binding, _endpointAddress);
				return;
			}
			
			if (_endpointAddress != null)
			{
				_instance = new RLUSSubscribeProxy(_endpointConfigurationName, _endpointAddress);
				return;
			}
			
			if (_remoteAddress != null)
			{
				_instance = new RLUSSubscribeProxy(_endpointConfigurationName, _remoteAddress);
				return;
			}
			
			if (_endpointConfigurationName != null)
			{
				_instance = new RLUSSubscribeProxy(_endpointConfigurationName);
				return;
			}
			
			_instance = new RLUSSubscribeProxy();
		}
		private bool CheckThrownException(Exception e)
		{
			if (e is System.ServiceModel.Security.MessageSecurityException)
			{
				return true;
			}
			
			if (e is System.ServiceModel.FaultException)
			{
				return false;
			}
			
			if (e is System.ServiceModel.CommunicationException)
			{
				return true;
			}
			
			if (e is System.TimeoutException)
			{
				return true;
			}
			
			return false;
		}
		void IDisposable.Dispose()
		{
			Close();
		}
		public void Close()
		{
			try
			{
				
					if (_instance != null)
					{
						((ClientBase<RLUS.ServiceContracts.IRLUSSubscribe>)_instance).Close();
					}
					if (_instance != this)
					{
						base.Close();
					}
				
			}
			catch
			{
				Abort();
			}
		}
		public void Abort()
		{
			try
			{
				
					if (_instance != null)
					{
						((ClientBase<RLUS.ServiceContracts.IRLUSSubscribe>)_instance).Abort();
					}
					if (_instance != this)
					{
						base.Abort();
					}
				
			}
			catch
			{
			}
		}
		public RLUSSubscribeProxy() : base()
		{
			_instance = this;
		}
		public RLUSSubscribeProxy(string endpointConfigurationName) : base(endpointConfigurationName)
		{
			_instance = this;
			_endpointConfigurationName = endpointConfigurationName;
		}
		public RLUSSubscribeProxy(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
			_instance = this;
			_endpointConfigurationName = endpointConfigurationName;
			_remoteAddress = remoteAddress;
		}
		public RLUSSubscribeProxy(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
			_instance = this;
			_endpointConfigurationName = endpointConfigurationName;
			_endpointAddress = remoteAddress;
		}
		public RLUSSubscribeProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
			_instance = this;
			_binding = binding;
			_endpointAddress = remoteAddress;
		}
		public string Subscribe(string filterDialect, string filterValue, System.TimeSpan expires, string uri)
		{
			if (!CheckProxyInstance())
			{
				InitProxyInstance();
			}
			try
			{
				return _instance.Channel.Subscribe(filterDialect, filterValue, expires, uri);
			}
			catch (Exception e)
			{
				if (!CheckThrownException(e))
				{
					throw;
				}
				InitProxyInstance();
				return _instance.Channel.Subscribe(filterDialect, filterValue, expires, uri);
			}
		}
		public void Unsubscribe(string subscriptionIdentifier)
		{
			if (!CheckProxyInstance())
			{
				InitProxyInstance();
			}
			try
			{
				_instance.Channel.Unsubscribe(subscriptionIdentifier);
			}
			catch (Exception e)
			{
				if (!CheckThrownException(e))
				{
					throw;
				}
				InitProxyInstance();
				_instance.Channel.Unsubscribe(subscriptionIdentifier);
			}
		}
	}
}
