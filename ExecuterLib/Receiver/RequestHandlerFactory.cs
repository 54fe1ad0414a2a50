using System;

namespace ExecuterLib.Receiver
{
	public class RequestHandlerFactory
	{
		/// <summary>
		/// Instance() returns null until InitInstance runs; calling InitInstance again replaces the
		/// handler.
		/// </summary>
		private static RequestHandler instance = null;

		public static void InitInstance()
		{
			// client로부터 받은 모든 요청은 RequestHandler 객체를 거치게 되므로, 
			// 로그 레벨을 RequestHandler때 넘겨주어야 한다.
			instance = new RequestHandler(GetLogLevel());
		}

		public static RequestHandler Instance()
		{
			return instance;
		}

		private static Int16 GetLogLevel()
		{
			return Convert.ToInt16(ExecuterConfig.LogLevel);
		}
	}
}
