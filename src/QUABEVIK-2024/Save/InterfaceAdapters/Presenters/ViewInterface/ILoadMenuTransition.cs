using Cysharp.Threading.Tasks;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace ST.Save.InterfaceAdapters.Presenters.ViewInterface
{
    public abstract class ILoadMenuTransition
    {
        public abstract UniTask Advanced();
        public abstract UniTask Retreated();
    }
}
