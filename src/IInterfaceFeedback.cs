/*
 * Declares how code asks the user to decide. One overload returns a DialogResult for button sets
 * chosen by option flags; the other returns an int for a pick among given strings.
 */
using System;
using System.Windows.Forms;

namespace BRASATEC.Application
{
	#region enum: InterfaceFeedbackStyle
	public enum InterfaceFeedbackStyle { Simple, Extended, ChoiceList };
	#endregion

	/// <summary>
	/// OK is zero, so HasFlag(OK) is true for every combination and cannot detect it.
	/// </summary>
	[Flags]
	public enum InterfaceFeedbackOptions
	{
		OK = 0,
		Cancel = 1,
		OKCancel = 2,

		YesNo = 0x04,
		YesNoCancel = 0x08,

		WarningAlert = 0x0100,
	}   // END:  enum InterfaceFeedbackOptions -----------------------------------

	public interface IInterfaceFeedback
    {
		DialogResult RequestFeedback(InterfaceFeedbackStyle enumStyle, string strText, string strCaption, InterfaceFeedbackOptions enumOptions);
		int RequestFeedback(InterfaceFeedbackStyle enumStyle, string strText, string strCaption, params string[] astrChoiceOptions);
	}
}   // END:  namespace BRASATEC.Application --------------------------------------------
