/*
 * Carries a dirty or not-dirty flag to DirtyEventHandler subscribers. Because the constructor is
 * protected, callers get instances through the static Dirty and NotDirty properties.
 */
namespace BRASATEC.Application
{
	#region Event Handler(s)
	public delegate void DirtyEventHandler(object sender, DirtyEventArgs e);
	#endregion


	#region class: DirtyEventArgs
	public class DirtyEventArgs
	{
		#region Public Properties
		public bool IsDirty
		{
			get;
			protected set;
		}
		#endregion
		#region Public Lead-In Methods
		protected DirtyEventArgs(bool bIsDirty)
		{
			IsDirty = bIsDirty;
		}
		/// <summary>
		/// Each read builds a new instance, so no instance is shared between events.
		/// </summary>
		public static DirtyEventArgs Dirty
		{
			get
			{
				return new DirtyEventArgs(true);
			}
		}
		public static DirtyEventArgs NotDirty
		{
			get
			{
				return new DirtyEventArgs(false);
			}
		}
		#endregion
	}
	#endregion
}
