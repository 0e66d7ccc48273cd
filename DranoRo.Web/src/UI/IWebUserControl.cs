namespace DranoRo.Web.UI
{
    /// <summary>
    /// 浏览器主窗口中的控件
    /// </summary>
    public interface IWebUserControl
    {
    }
}
