using ST.Save.InterfaceAdapters.Presenters.ViewModel;

namespace ST.Save.InterfaceAdapters.Presenters.ViewInterface
{
    public abstract class ILoadSlotView
    {
        public abstract void SendData(LoadSlotViewModel loadSlotViewModel);
        public abstract void RequestSelectedCallback(ISelectedLoadSlotManager loadSlotManager);
        public abstract void SelectOnInitial();
    }
}
