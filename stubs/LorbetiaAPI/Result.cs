// Stand-in for LorbetiaAPI.Result, which is not here: the data of a data stream,
// a table (rows of cells) or a text.
using System.Collections;

namespace LorbetiaAPI
{
	public class Result
	{
		private ArrayList array;
		private string text = string.Empty;

		public Result(object value)
		{
			if (!(value is ICollection))
			{
				this.text = value == null ? string.Empty : value.ToString();
				return;
			}
			this.array = new ArrayList();
			foreach (object row in Lorbetia.List(value))
				this.array.Add(Lorbetia.List(row));
		}

		public bool IsArray
		{
			get { return this.array != null; }
		}

		public ArrayList AsArray
		{
			get { return this.array; }
		}

		public string AsString
		{
			get { return this.text; }
		}
	}
}
