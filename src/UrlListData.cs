/// <summary>
/// Mutable holder for four URLs: a success and a failure URL for each of the Pro and OEM variants.
/// The properties get and set their backing fields with no checks, so any URL never assigned stays
/// null.
/// </summary>
public class UrlListData
{
    #region メンバ

    private string _successUrlPro;
    private string _failureUrlPro;
    private string _successUrlOem;
    private string _failureUrlOem;

    #endregion

    #region プロパティ

    public string SuccessUrlPro
    {
        get { return _successUrlPro; }
        set { _successUrlPro = value; }
    }
    public string FailureUrlPro
    {
        get { return _failureUrlPro; }
        set { _failureUrlPro = value; }
    }
    public string SuccessUrlOem
    {
        get { return _successUrlOem; }
        set { _successUrlOem = value; }
    }
    public string FailureUrlOem
    {
        get { return _failureUrlOem; }
        set { _failureUrlOem = value; }
    }

    #endregion
}
