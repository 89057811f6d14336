// Stand-in for the maker's Minotia.Configuration library, which is not served (see README).
using System;
using System.Configuration;

namespace Minotia.Configuration
{
	/// <summary>
	/// Hands out the configuration of the running service process.
	/// </summary>
	public static class ConfigurationManager
	{
		public static global::System.Configuration.Configuration GetCurrentServiceConfiguration()
		{
			return global::System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
		}
	}
}
