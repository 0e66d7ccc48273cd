using System;
using System.Collections.Generic;

namespace DalsaVo.Events
{
    /// <summary>
    /// 事件聚合：每种事件类型一个共享实例
    /// </summary>
    public class EventAggregator
    {
        public static readonly EventAggregator Instance = new EventAggregator();

        readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        public TEvent GetEvent<TEvent>() where TEvent : new()
        {
            lock (events)
            {
                object e;
                if (!events.TryGetValue(typeof(TEvent), out e))
                {
                    e = new TEvent();
                    events.Add(typeof(TEvent), e);
                }
                return (TEvent)e;
            }
        }
    }

    public class CompositeEvent<T>
    {
        readonly List<Action<T>> subscribers = new List<Action<T>>();

        public void Subscribe(Action<T> action)
        {
            lock (subscribers) subscribers.Add(action);
        }

        public void Unsubscribe(Action<T> action)
        {
            lock (subscribers) subscribers.Remove(action);
        }

        public void Publish(T payload)
        {
            Action<T>[] list;
            lock (subscribers) list = subscribers.ToArray();
            foreach (var action in list)
                action(payload);
        }
    }
}
