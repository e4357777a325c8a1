/*
 * Adds and removes event handlers without locks by retrying a compare-and-swap until the stored
 * delegate is replaced atomically. Each add first skips a handler already in the invocation list,
 * so the same handler is not attached twice; removes have no such check. The generic overloads
 * repeat the same steps for EventHandler<T>.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;

namespace EVLAVAN.HR.Controls
{
    public class EventDelegate
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EventAdd(ref EventHandler currentEvent, EventHandler value)
        {
            // Contains uses Delegate equality, so a match needs the same method and target; a null
            // currentEvent skips the check.
            if (currentEvent != null && currentEvent.GetInvocationList().Contains(value))
            {
                return;
            }
            EventHandler comparand = currentEvent;
            EventHandler obj2;
            do
            {
                obj2 = comparand;
                EventHandler handler2 = (EventHandler)Delegate.Combine(obj2, value);
                // If another thread replaced currentEvent after it was read, CompareExchange
                // returns that newer value and the loop combines again from it. For example,
                // reading A+B while another thread stores A+B+X makes the next pass build
                // A+B+X+value.
                comparand = Interlocked.CompareExchange<EventHandler>(ref currentEvent, handler2, obj2);
            }
            while (comparand != obj2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EventAdd<T>(ref EventHandler<T> currentEvent, EventHandler<T> value) where T : EventArgs
        {
            if (currentEvent != null && currentEvent.GetInvocationList().Contains(value))
            {
                return;
            }
            EventHandler<T> comparand = currentEvent;
            EventHandler<T> obj2;
            do
            {
                obj2 = comparand;
                EventHandler<T> handler2 = (EventHandler<T>)Delegate.Combine(obj2, value);
                comparand = Interlocked.CompareExchange<EventHandler<T>>(ref currentEvent, handler2, obj2);
            }
            while (comparand != obj2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EventRemove(ref EventHandler currentEvent, EventHandler value)
        {
            EventHandler comparand = currentEvent;
            EventHandler obj2;
            do
            {
                obj2 = comparand;
                // Delegate.Remove drops the last occurrence of value; if value is absent or
                // currentEvent is null, the result equals the input and the swap just stores it
                // back.
                EventHandler handler2 = (EventHandler)Delegate.Remove(obj2, value);
                comparand = Interlocked.CompareExchange<EventHandler>(ref currentEvent, handler2, obj2);
            }
            while (comparand != obj2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void EventRemove<T>(ref EventHandler<T> currentEvent, EventHandler<T> value) where T : EventArgs
        {
            EventHandler<T> comparand = currentEvent;
            EventHandler<T> obj2;
            do
            {
                obj2 = comparand;
                EventHandler<T> handler2 = (EventHandler<T>)Delegate.Remove(obj2, value);
                comparand = Interlocked.CompareExchange<EventHandler<T>>(ref currentEvent, handler2, obj2);
            }
            while (comparand != obj2);
        }
    }
}
