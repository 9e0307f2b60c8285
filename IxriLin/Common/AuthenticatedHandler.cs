/*
 * Declares a delegate type taking a sender and a CustomArg.
 */
namespace IxriLin.Common {
	public delegate void AuthenticatedHandler(object sender, CustomArg e);
}
