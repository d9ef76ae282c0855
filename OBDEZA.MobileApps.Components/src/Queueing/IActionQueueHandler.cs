/*
 * ActionTask is a type parameter, not a concrete type: the queue holds items of the chosen type,
 * while Actions maps string keys to parameterless delegates.
 */
using System.Collections.Generic;

namespace OBDEZA.MobileApps.Components.Queueing
{
    public interface IActionQueueHandler<ActionTask>
    {
        void Push(ActionTask action);
        void ExecuteNext();
        Dictionary<string, System.Action> Actions { get; }
    }
}
