/*
 * Sets up device-command state on top of CRunCommands: the constructor stores the connection
 * string, creates the progressed-command list and card-data counters, and attaches handlers to the
 * DeviceResponse and Response events.
 */
namespace MelriNix
{
	public partial class CDeviceCommands : CRunCommands
	{

		int[] nReceivedCardDataCounter;
		PADeviceClient.CARRAYLIST aFingerPrintData = new PADeviceClient.CARRAYLIST();
		PADeviceClient.CARRAYLIST aProgressedCommands;

		public delegate void DDeviceResponse(CResponse response);
		public event DDeviceResponse DeviceResponse;

		string sConnectionString;


		public CDeviceCommands(string sConnectionStringValue)
		{


			sConnectionString = sConnectionStringValue;
			aProgressedCommands = new PADeviceClient.CARRAYLIST();
			DeviceResponse += new DDeviceResponse(CDeviceCommands_DeviceResponse);
			Response += new DResponse(CDeviceCommands_Response);

			// 0XFFFF gives 65535 counters, so valid indices run from 0 to 65534.
			nReceivedCardDataCounter = new int[0XFFFF];

		}

		public override void Dispose()
		{

			base.Dispose();
			
		}
		//***************************************
						
		private void CDeviceCommands_DeviceResponse(CResponse response)
		{
		}
		//***************************************
	}
}
