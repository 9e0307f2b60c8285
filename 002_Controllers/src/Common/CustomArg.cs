using System;

namespace IxriLin.Common {
	public class CustomdArg : EventArgs {
		public string Ticket { get; set; }

		public CustomdArg(string ticket) {
			Ticket = ticket;
		}
	}

}
