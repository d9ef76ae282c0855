// Stands in for the PubSub package (not served by the registry): a process-wide hub keyed by the
// message type, reached through extension methods on any subscriber object.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PubSub
{
    public static class PubSubExtensions
    {
        private static readonly object Gate = new object();
        private static readonly List<(object Subscriber, Type Type, Delegate Handler)> Handlers = new List<(object, Type, Delegate)>();

        public static void Subscribe<T>(this object subscriber, Action<T> handler)
        {
            lock (Gate)
            {
                Handlers.Add((subscriber, typeof(T), handler));
            }
        }

        public static void Unsubscribe<T>(this object subscriber, Action<T> handler = null)
        {
            lock (Gate)
            {
                Handlers.RemoveAll(h => h.Subscriber == subscriber && h.Type == typeof(T) && (handler == null || h.Handler.Equals(handler)));
            }
        }

        public static void Publish<T>(this object publisher)
        {
            publisher.Publish(default(T));
        }

        /// <summary>
        /// Hands the message to every handler subscribed to its type, in the order they subscribed.
        /// </summary>
        public static void Publish<T>(this object publisher, T data)
        {
            List<Action<T>> handlers;
            lock (Gate)
            {
                handlers = Handlers.Where(h => h.Type == typeof(T)).Select(h => (Action<T>)h.Handler).ToList();
            }

            foreach (var handler in handlers)
            {
                handler(data);
            }
        }
    }
}
