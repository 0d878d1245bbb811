/*
 * Declares progress and status reporting. IProgressMeter covers a Begin/End span with a min–max
 * range, position updates with optional messages, and cancel checks. IStatus adds a current
 * message and a default message that can be restored.
 */
namespace BRASATEC.Application
{
	#region interface: IProgressMeter
	public interface IProgressMeter
	{
		void Begin();
		void End();
		void EnableVisualProgress(bool bEnable);
		bool EnableCancel(bool bEnable);

		void SetParameters(int iMin, int iMax);
		void SetParameters(int iMin, int iMax, int iIncrement);
		void SetPosition(int iPosition);
		void SetPosition(int iPosition, string strMsg);
		void IncrementPosition();
		void IncrementPosition(string strMsg);

		bool CheckForCancel();
	}   // END:  interface IProgressMeter --------------------------------------
	#endregion

	public interface IStatus: IProgressMeter
	{
		void SetDefaultMessage(string strMsg);
		void RestoreDefaultMessage();

		string GetMessage();
		void SetMessage(string strMsg);
		void SetMessage(string strFormat, params object[] oParams);
	}   // END:  interface IStatus -----------------------------------------------
}   // END:  namespace BRASATEC.Application --------------------------------------------
