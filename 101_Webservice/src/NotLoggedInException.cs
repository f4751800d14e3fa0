/*
 * Exception type that passes its message straight to the base Exception.
 */
using System;

public class NotLoggedInException : Exception {

	public NotLoggedInException(String str) : base (str) {}
}
