// Stand-in for the SMS gateway the client's SendMessage hands text messages to (an outside
// messaging service that this project cannot reach): the message is written to the server's
// operation log (sys_log) instead of being sent.
namespace GalteZo.Common.Client
{
	/// <summary>短信发送</summary>
	public static class SendMessage
	{
		/// <param name="arg_tel">手机号</param>
		/// <param name="arg_context">短信内容</param>
		/// <param name="arg_content">短信正文(含单号)</param>
		public static void Send(string arg_tel, string arg_context, string arg_content)
		{
			BaseOp.InsertLog("短信[" + arg_tel + "] " + arg_context + " | " + arg_content);
		}
	}
}
