/*
 * Declares change tracking: an object reports unsaved changes through IsDirty and raises
 * DirtyChanged, with methods to set and clear the flag.
 */
namespace BRASATEC.Application
{
	public interface ISupportDirtyEvents
	{
		event DirtyEventHandler DirtyChanged;

		[System.Xml.Serialization.XmlIgnore]
		bool IsDirty { get; }

		void SetDirty();
		void ClearDirty();
	}   // END:  interface ISupportDirtyEvents ----------------------------------
}   // END:  namespace BRASATEC.Application --------------------------------------------
