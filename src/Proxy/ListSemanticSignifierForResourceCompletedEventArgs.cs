using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using RLUS.DataTypes.Definition;

namespace RLUS.Proxy {
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public class ListSemanticSignifierForResourceCompletedEventArgs : AsyncCompletedEventArgs {
		
		private object[] results;
		
		public ListSemanticSignifierForResourceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
		base(exception, cancelled, userState) {
			this.results = results;
		}
		
		public SemanticSignifierList Result {
			get {
				base.RaiseExceptionIfNecessary();
				return ((SemanticSignifierList)(this.results[0]));
			}
		}
	}
}
