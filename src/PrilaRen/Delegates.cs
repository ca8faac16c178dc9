namespace PrilaRen
{
	// The form's methods that the worker threads run on the form's thread through Invoke.
	public delegate void DelegateIncProgressBar();
	public delegate void DelegateThreadFinished();
	public delegate void DelegateThreadScanFinished();
	public delegate void DelegategoFeed();
	public delegate void DelegateupdateLabels();
	public delegate void DelegatecaptureImage();
}
