/*
 * Registers Windows event log sources under the Application log, depending on the mode kept in the
 * shared GlobalSettings state. The third source name is read from the loaded configuration XML.
 */
using System.Diagnostics;

namespace AcceleratorAddUserToADGroupConfig
{
	public class EventLogHelper
	{
		public static void CreateEventSource()
		{
			Utils.GlobalSettings gS=new Utils.GlobalSettings();
			// Mode "WS" registers nothing, and "WE" and "BL" share one branch. Any other mode
			// matches no case, including null when Main got no argument.
			switch(gS.GetAppMode())
			{
				case "WS":
					break;
				case "WE":
				case "BL" : 
				{
					if (!EventLog.SourceExists("MelravikExceptionManagerInternalException"))
					{
						EventLog.CreateEventSource("MelravikExceptionManagerInternalException", "Application");
					}
					if (!EventLog.SourceExists("MelravikExceptionManagerPublishedException"))
					{
						EventLog.CreateEventSource("MelravikExceptionManagerPublishedException", "Application");
					}
					// Each source is created only when it does not yet exist, so running this
					// again changes nothing.
					if (!EventLog.SourceExists(GetApplicationName()))
					{
						EventLog.CreateEventSource(GetApplicationName(), "Application");
					}
					break;
				}
			}
		}

		private static string GetApplicationName()
		{
			ConfigXmlData configXmlData = new ConfigXmlData();
			return configXmlData.GetXmlData("publisher","applicationname");
		}
	}
}
