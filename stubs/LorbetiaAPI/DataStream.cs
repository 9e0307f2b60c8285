// Stand-in for LorbetiaAPI.DataStream, which is not here: one data stream of a search,
// with the default values of its parameters.
using System.Collections;
using System.Collections.Generic;

namespace LorbetiaAPI
{
	public class DataStream
	{
		public string Guid { get; private set; }
		public string Title { get; private set; }
		public string Subtitle { get; private set; }
		public string Description { get; private set; }
		public string Source { get; private set; }
		public ArrayList Parameters { get; private set; }

		internal DataStream(Dictionary<string, object> values)
		{
			this.Guid = Lorbetia.Text(values, "guid");
			this.Title = Lorbetia.Text(values, "title");
			this.Subtitle = Lorbetia.Text(values, "subtitle");
			this.Description = Lorbetia.Text(values, "description");
			this.Source = Lorbetia.Text(values, "source");
			this.Parameters = Lorbetia.List(values.ContainsKey("parameters") ? values["parameters"] : null);
		}
	}
}
