namespace BRASATEC.Application.Licensing
{
	/// <summary>
	/// Provides a method for retrieving an encryption seed.
	/// </summary>
	public interface IRequireUnlock
	{
		/// <summary>
		/// The key array is passed by ref so it can be replaced.
		/// </summary>
		void RequestUnlockA(ref int[] aiKey);

		bool ReturnUnlockA(bool bSuccess, int[] aiKey);

		/// <summary>
		/// The key array is passed by ref so it can be replaced.
		/// </summary>
		void RequestUnlockB(ref int[] aiKey);

		void ReturnUnlockB(bool bSuccess);
	}   // INTERFACE:  IRequireUnlock ---------------------------------------------
}   // NAMESPACE:  BRASATEC.Application.Licensing --------------------------
