/*
 * Dispatches each command to the handler registered for its exact runtime type, using one static
 * table shared by all callers, so handlers must be added before Do runs.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AuthGateway.Shared.XmlMessages
{
    public static class Actioner
    {
        static Dictionary<Type, CommandAction> actions = new Dictionary<Type, CommandAction>();

        public static void Add<T>(CommandAction action)
        {
            // The first handler added for a type is kept, and later Add calls for that type are
            // ignored.
            if (actions.ContainsKey(typeof(T)) == false)
            {
                actions.Add(typeof(T), action);
            }
        }

        public static void Clear()
        {
            actions.Clear();
        }

        public static RetBase Do(CommandBase cmd)
        {
            // Lookup matches the exact type, so a handler added for a base command type won't
            // handle derived commands.
            Type t = cmd.GetType();

            if (actions.ContainsKey(t))
            {
                return actions[t](cmd);
            }

            throw new ArgumentException("Invalid CommandAction");
        }

        public delegate RetBase CommandAction(CommandBase command);
    }

   
    
}
