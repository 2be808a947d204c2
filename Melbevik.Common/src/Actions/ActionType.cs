/*
 * Pairs an action class with its short type name. ActionDispatcher compares Type exactly to decide
 * which handlers receive an action, and Name appears only in its log.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Melbevik.Common.Actions
{
    public class ActionType
    {
        public ActionType(Type type)
        {
            Type = type;
            Name = Type.Name;
        }

        public Type Type { get; }
        public string Name { get; }

        public static ActionType ActionCustom = new ActionType(typeof(ActionCustom));
        public static ActionType ActionString = new ActionType(typeof(ActionString));
        public static ActionType ActionScannedData = new ActionType(typeof(ActionScannedData));
        public static ActionType ActionBrivenexEvent = new ActionType(typeof(ActionBrivenexEvent));
        public static ActionType ActionEventStart = new ActionType(typeof(ActionEventStart));
        public static ActionType ActionBrivenexScannerData = new ActionType(typeof(ActionBrivenexScannerData));

        /// <summary>
        /// All six predefined types. Subscribe without a list uses this one, so a handler
        /// subscribed that way receives every action type defined here.
        /// </summary>
        public static ReadOnlyCollection<ActionType> List = new ReadOnlyCollection<ActionType>(new List<ActionType> { ActionCustom, ActionString, ActionScannedData, ActionBrivenexEvent, ActionEventStart, ActionBrivenexScannerData });
    }
}
