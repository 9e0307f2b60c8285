/*
 * EventArgs subclass carrying one string, set at construction, to event handlers.
 */
using System;

namespace IxriLin.Common {
	public class CustomArg : EventArgs {
		public string Ticket { get; set; }

		public CustomArg(string ticket) {
			Ticket = ticket;
		}
	}

}
