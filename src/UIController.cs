/// <summary>
/// Declares the Yes/No dialog result and the delegate type that receives it.
/// </summary>
public class UIController {
	public enum DialogResult { Yes, No }
	public delegate void DialogResultDelegate(DialogResult result);
}
