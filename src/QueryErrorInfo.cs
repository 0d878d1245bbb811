namespace BRASATEC.Application
{
	#region class: QueryErrorInfo
	/// <summary>
	/// One error yielded by ISupportErrorQueries.QueryErrors().
	/// </summary>
	public class QueryErrorInfo
	{
	}   // END:  class QueryErrorInfo -------------------------------------------
	#endregion
}   // END:  namespace BRASATEC.Application --------------------------------------------
