using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace BRASATEC.Application.Tests
{
	public class DiagnosticsTests
	{
		/// <summary>
		/// Runs the call with a timer that, from inside the box it opens, first runs the nested action,
		/// then closes the newest box at each tick; gives the captions of the boxes that were open.
		/// </summary>
		static List<string> ShowAndClose(Action oCall, Action oNested)
		{
			List<string> lstCaptions = new List<string>();
			Timer oTimer = new Timer { Interval = 200 };
			oTimer.Tick += (oSender, e) =>
			{
				FormCollection oForms = System.Windows.Forms.Application.OpenForms;
				if (oForms.Count == 0)
					return;
				if (oNested != null)
				{
					oForms[0].BeginInvoke(oNested);
					oNested = null;
					return;
				}
				foreach (Form oForm in oForms)
					lstCaptions.Add(oForm.Text);
				oForms[oForms.Count - 1].Close();
			};
			oTimer.Start();
			oCall();
			oTimer.Dispose();
			return lstCaptions;
		}

		[Fact]
		public void NotImplementedShowsOneBoxAtATime()
		{
			List<string> lstCaptions = ShowAndClose(Diagnostics.NotImplemented, Diagnostics.NotImplemented);
			Assert.Equal(new[] { "Function not implemented" }, lstCaptions);
		}

		[Fact]
		public void AssertShowsBoxOnlyOnError()
		{
			Assert.Single(ShowAndClose(() => Diagnostics.Assert(true, "Source", "Message"), null));
			Assert.Empty(ShowAndClose(() => Diagnostics.Assert(false, "Source", "Message"), null));
		}
	}
}
