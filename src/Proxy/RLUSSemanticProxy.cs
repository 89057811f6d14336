/*
 * WCF client for the semantic service that retries each call once on a fresh connection. It keeps
 * the client actually used in _instance, which starts as this object. Before each call,
 * CheckProxyInstance tests that client's state, and InitProxyInstance rebuilds it from the saved
 * constructor arguments if it is unusable. A communication, timeout or security error triggers one
 * rebuild and a single retry, while service faults go straight to the caller. Close and Abort act
 * on both the inner client and this one.
 */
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
	public class RLUSSemanticProxy : ClientBase<RLUS.ServiceContracts.IRLUSSemantic>, RLUS.ServiceContracts.IRLUSSemantic, IDisposable
	{
		/// <summary>
		/// Starts as this; after a rebuild it is a separate proxy built with the same saved
		/// settings.
		/// </summary>
		private RLUSSemanticProxy _instance;
		private string _endpointConfigurationName;
		private string _remoteAddress;
		private EndpointAddress _endpointAddress;
		private Binding _binding;
		/// <summary>
		/// Only a non-null client in the Created or Opened state counts as usable; any exception
		/// while reading State also counts as unusable.
		/// </summary>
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
			// A faulted client must be aborted because Close would throw; errors here are
			// swallowed so the rebuild always goes ahead.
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
			// The saved settings are tried in a fixed order: binding, then EndpointAddress, then
			// string address, then configuration name, then defaults. Example: a client built with
			// (name, address string) has a null binding and a null EndpointAddress, so it is
			// rebuilt with (name, address string).
			if (_binding != null)
			{
				_instance = new RLUSSemanticProxy(_binding, _endpointAddress);
				return;
			}
			
			if (_endpointAddress != null)
			{
				_instance = new RLUSSemanticProxy(_endpointConfigurationName, _endpointAddress);
				return;
			}
			
			if (_remoteAddress != null)
			{
				_instance = new RLUSSemanticProxy(_endpointConfigurationName, _remoteAddress);
				return;
			}
			
			if (_endpointConfigurationName != null)
			{
				_instance = new RLUSSemanticProxy(_endpointConfigurationName);
				return;
			}
			
			_instance = new RLUSSemanticProxy();
		}
		/// <summary>
		/// FaultException derives from CommunicationException, so it must be tested before that
		/// check or service faults would be retried; MessageSecurityException is tested first so it
		/// still counts as retryable.
		/// </summary>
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
						((ClientBase<RLUS.ServiceContracts.IRLUSSemantic>)_instance).Close();
					}
					// While _instance is still this, the call above has already closed this
					// object, so the base close is skipped.
					if (_instance != this)
					{
						base.Close();
					}
				
			}
			catch
			{
				// A failed graceful close falls back to tearing down both clients.
				Abort();
			}
		}
		public void Abort()
		{
			try
			{
				
					if (_instance != null)
					{
						((ClientBase<RLUS.ServiceContracts.IRLUSSemantic>)_instance).Abort();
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
		public RLUSSemanticProxy() : base()
		{
			_instance = this;
		}
		public RLUSSemanticProxy(string endpointConfigurationName) : base(endpointConfigurationName)
		{
			_instance = this;
			_endpointConfigurationName = endpointConfigurationName;
		}
		public RLUSSemanticProxy(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
			_instance = this;
			_endpointConfigurationName = endpointConfigurationName;
			_remoteAddress = remoteAddress;
		}
		public RLUSSemanticProxy(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
		{
			_instance = this;
			_endpointConfigurationName = endpointConfigurationName;
			_endpointAddress = remoteAddress;
		}
		public RLUSSemanticProxy(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
		{
			_instance = this;
			_binding = binding;
			_endpointAddress = remoteAddress;
		}
		public RLUS.DataTypes.Definition.SemanticSignifierList ListSemanticSignifiers()
		{
			if (!CheckProxyInstance())
			{
				InitProxyInstance();
			}
			try
			{
				return _instance.Channel.ListSemanticSignifiers();
			}
			catch (Exception e)
			{
				// The retry runs once; if it fails too, its exception reaches the caller.
				if (!CheckThrownException(e))
				{
					throw;
				}
				InitProxyInstance();
				return _instance.Channel.ListSemanticSignifiers();
			}
		}
		public RLUS.DataTypes.Definition.SemanticSignifierList ListSemanticSignifierForResource(string resourceId)
		{
			if (!CheckProxyInstance())
			{
				InitProxyInstance();
			}
			try
			{
				return _instance.Channel.ListSemanticSignifierForResource(resourceId);
			}
			catch (Exception e)
			{
				if (!CheckThrownException(e))
				{
					throw;
				}
				InitProxyInstance();
				return _instance.Channel.ListSemanticSignifierForResource(resourceId);
			}
		}
		public RLUS.DataTypes.Definition.RegistryEntryDefinition RetreiveSemanticSignifier(string definitionName)
		{
			if (!CheckProxyInstance())
			{
				InitProxyInstance();
			}
			try
			{
				return _instance.Channel.RetreiveSemanticSignifier(definitionName);
			}
			catch (Exception e)
			{
				if (!CheckThrownException(e))
				{
					throw;
				}
				InitProxyInstance();
				return _instance.Channel.RetreiveSemanticSignifier(definitionName);
			}
		}
	}
}
