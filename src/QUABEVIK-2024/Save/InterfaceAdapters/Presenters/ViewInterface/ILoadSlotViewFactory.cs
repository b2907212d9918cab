namespace ST.Save.InterfaceAdapters.Presenters.ViewInterface
{
    public abstract class ILoadSlotViewFactory
    {
        public abstract ILoadSlotView Create();
    }
}
