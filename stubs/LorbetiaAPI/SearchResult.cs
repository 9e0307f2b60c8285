// Stand-in for LorbetiaAPI.SearchResult, which is not here: the data streams found for a query.
using System.Collections.Generic;

namespace LorbetiaAPI
{
	public class SearchResult
	{
		public List<DataStream> Result { get; private set; }

		internal SearchResult(Dictionary<string, object> values)
		{
			this.Result = new List<DataStream>();
			object results;
			values.TryGetValue("results", out results);
			foreach (object dataStream in Lorbetia.List(results))
				this.Result.Add(new DataStream((Dictionary<string, object>)dataStream));
		}
	}
}
