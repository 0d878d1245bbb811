/*
 * Checks that the shared DirtyEventArgs.Dirty and NotDirty instances reach a handler with IsDirty
 * true and then false, in the order raised.
 */
using System.Collections.Generic;
using Xunit;

namespace BRASATEC.Application.Tests
{
	public class DirtyEventArgsTests
	{
		event DirtyEventHandler DirtyChanged;

		[Fact]
		public void DirtyAndNotDirtyReachTheHandler()
		{
			List<bool> lstSeen = new List<bool>();
			DirtyChanged += (oSender, e) => lstSeen.Add(e.IsDirty);

			DirtyChanged(this, DirtyEventArgs.Dirty);
			DirtyChanged(this, DirtyEventArgs.NotDirty);
			Assert.Equal(new[] { true, false }, lstSeen);
		}
	}
}
