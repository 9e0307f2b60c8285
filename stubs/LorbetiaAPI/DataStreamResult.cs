// Stand-in for LorbetiaAPI.DataStreamResult, which is not here: the answer of a data stream.
namespace LorbetiaAPI
{
	public class DataStreamResult
	{
		public Result Result { get; private set; }

		public DataStreamResult(Result result)
		{
			this.Result = result;
		}
	}
}
