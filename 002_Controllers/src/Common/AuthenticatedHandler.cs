namespace IxriLin.Common {
	public delegate void AuthenticatedHandler(object sender, CustomdArg e);
}
