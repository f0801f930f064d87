/*
 * Clears an event's delegate chain through a ref parameter, with one overload each for
 * EventHandler, EventHandler<EventArgs>, PropertyChangedEventHandler and the OnTouch delegate
 * type. Each overload takes the invocation list, removes each entry from the handler in turn, then
 * sets the caller's variable to null. A null handler returns at once.
 */
using brimelio.myCheckMobile.Interfaces;
using System;
using System.ComponentModel;

namespace brimelio.myCheckMobile.Helpers
{
    public static class EventDisposer
    {
        public static void DisposeEventHandler(ref EventHandler handler)
        {
            if (handler == null)
                return;

            // The invocation list is a snapshot array, so reassigning handler inside the loop does
            // not disturb the enumeration.
            Delegate[] delegates = handler.GetInvocationList();
            foreach (EventHandler del in delegates)
                if (del != null)
                    handler = (EventHandler)Delegate.Remove(handler, del);

            // Only the variable passed by ref becomes null; other variables holding the same
            // delegate keep their subscribers, because delegates are immutable.
            handler = null;
        }
        public static void DisposeEventHandler(ref EventHandler<EventArgs> handler)
        {
            if (handler == null)
                return;

            Delegate[] delegates = handler.GetInvocationList();
            foreach (EventHandler<EventArgs> del in delegates)
                if (del != null)
                    handler = (EventHandler<EventArgs>)Delegate.Remove(handler, del);
            
            handler = null;
        }
        public static void DisposeEventHandler(ref PropertyChangedEventHandler handler)
        {
            if (handler == null)
                return;

            Delegate[] delegates = handler.GetInvocationList();
            foreach (PropertyChangedEventHandler del in delegates)
                if (del != null)
                    handler = (PropertyChangedEventHandler)Delegate.Remove(handler, del);

            handler = null;
        }

        public static void DisposeEventHandler(ref OnTouch handler)
        {
            if (handler == null)
                return;

            Delegate[] delegates = handler.GetInvocationList();
            foreach (OnTouch del in delegates)
                if (del != null)
                    handler = (OnTouch)Delegate.Remove(handler, del);

            handler = null;
        }
    }
}
