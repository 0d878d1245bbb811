using System.Diagnostics;
using System.Windows.Forms;

namespace BRASATEC.Application
{
	#region class: Diagnostics
	public static class Diagnostics
	{
		private static bool bInUse = false;
		#region Core Methods
		public static void NotImplemented()
		{
			// Prevents overlaping message boxes
			if (bInUse == false)
			{
				bInUse = true;

				StackFrame oFrame = new StackFrame(1, true);
				StackTrace oTrace = new StackTrace(oFrame);

				string strMsg = string.Format("The following method is not implemented:\n{0}\n\nAdditional Info:\n{1}",
					oFrame.GetMethod().Name,
					oTrace.ToString());

				MessageBox.Show(strMsg, "Function not implemented", MessageBoxButtons.OK, MessageBoxIcon.Error);
				bInUse = false;
			}
		}
		#endregion

		#region Assertions
		[Conditional("DEBUG")]
		public static void Assert(string strSource, string strMessage)
		{
#if DEBUG
			string str = string.Format("{0}\n{1}", strSource, strMessage);
			MessageBox.Show(str);
#endif
		}   // END:  Assert() ------------------------------------------------

		[Conditional("DEBUG")]
		public static void Assert(bool bError, string strSource, string strMessage)
		{
#if DEBUG
			if (bError == true)
				Assert(strSource, strMessage);
#endif
		}   // END:  Assert() ------------------------------------------------
		#endregion
	}   // END:  class Diagnostics ----------------------------------------------
	#endregion
}   // END:  namespace BRASATEC.Application --------------------------------------------
