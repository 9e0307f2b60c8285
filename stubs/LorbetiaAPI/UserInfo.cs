// Stand-in for LorbetiaAPI.UserInfo, which is not here: the user that a ticket belongs to.
using System.Collections.Generic;

namespace LorbetiaAPI
{
	public class UserInfo
	{
		public string Email { get; private set; }
		public string Name { get; private set; }
		public string Nick { get; private set; }

		internal UserInfo(Dictionary<string, object> values)
		{
			this.Email = Lorbetia.Text(values, "email");
			this.Name = Lorbetia.Text(values, "name");
			this.Nick = Lorbetia.Text(values, "nick");
		}
	}
}
