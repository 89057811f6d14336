using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using RLUS.DataTypes.Definition;

namespace RLUS.Proxy {
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class RetreiveSemanticSignifierCompletedEventArgs : AsyncCompletedEventArgs {
		
		private object[] results;
		
		public RetreiveSemanticSignifierCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
		base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public RegistryEntryDefinition Result {
			get {
				base.RaiseExceptionIfNecessary();
				return ((RegistryEntryDefinition)(this.results[0]));
			}
		}
	}
}
