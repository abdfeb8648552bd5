// Stand-in for the OUYA store: it has no receipts unless a test adds one.
using System.Collections.Generic;

public static class OuyaSDK {
	public class Receipt { }
	public interface IRequestReceiptsListener { void RequestReceiptsOnSuccess(List<Receipt> receipts); }
	public static List<Receipt> receipts = new List<Receipt> ();
	static IRequestReceiptsListener listener;
	public static void registerRequestReceiptsListener(IRequestReceiptsListener value){ listener = value; }
	public static void unregisterRequestReceiptsListener(IRequestReceiptsListener value){ listener = null; }
	public static void requestReceipts(){ listener.RequestReceiptsOnSuccess (receipts); }
}
