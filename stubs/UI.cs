// A plain stand-in for Unity's UI and Events modules, not Unity itself: a button's click event and
// its listeners, as the scripts call them.
namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction calls;
        public void AddListener(UnityAction call) => calls += call;
        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
    }
}
