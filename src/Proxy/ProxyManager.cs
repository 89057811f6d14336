/*
 * Keeps one shared WCF client per client type in a static Hashtable. Each client is created on
 * first request. A cached client is reused until its state is Faulted; it is then aborted and
 * replaced. All lookups and replacements run under a lock on the ProxyManager type.
 */
using System;
using System.Collections;
using System.ServiceModel;

namespace RLUS.Proxy {
	public class ProxyManager {
		
		public static Hashtable proxies;
		
		public static T GetProxy<T, I>()
			where T: ClientBase<I>, new()
			where I: class {
			lock (typeof(ProxyManager)) {
				if (proxies == null) {
					proxies = new Hashtable();
				}
				if (proxies.Contains(typeof(T))) {
					T oldProxy = ((T)(proxies[typeof(T)]));
					if (oldProxy.State.Equals(CommunicationState.Faulted)) {
						oldProxy.Abort();
						T newProxy = new T();
						proxies[typeof(T)] = newProxy;
						return newProxy;
					}
					else {
						return oldProxy;
					}
				}
				else {
					T newProxy = new T();
					proxies.Add(typeof(T), newProxy);
					return newProxy;
				}
			}
		}
	}
}
