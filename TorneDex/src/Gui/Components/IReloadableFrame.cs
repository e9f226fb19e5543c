namespace TorneDex.Gui.Components
{
    /// <summary>
    /// 包含可重新读取参数并刷新当前frame的界面描述。
    /// 
    /// 比如打开测量单时候，需要根据策略设置获取默认测量值，后期可能会搜集多种刷新参数，故单独提出一个接口
    /// 目前方法接口比较简单，若添加参数，则功能单元应该用new object()来新建一个包含新参数的匿名类
    /// </summary>
    public interface IReloadableFrame
    {
        /// <summary>
        /// Called to re-read parameters and refresh the current frame.
        /// </summary>
        void ReloadFrame();
    }
}
