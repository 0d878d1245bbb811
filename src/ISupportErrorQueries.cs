/*
 * Lets an object report its problems as a sequence of QueryErrorInfo entries.
 */
using System.Collections.Generic;

namespace BRASATEC.Application
{
	#region interface: ISupportErrorQueries
	public interface ISupportErrorQueries
	{
		IEnumerable<QueryErrorInfo> QueryErrors();
	}   // END:  interface ISupportErrorQueries ---------------------------------
	#endregion
}
