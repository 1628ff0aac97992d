/*
 * Converts a DriveResolver's instance id and bound records into a DialogType, and defines
 * Selection and PresenceUser, whose property setters call DockingPaneHelper.ProcessFunction with
 * the object and a flag before storing the value. PresenceUser fills its Selections in
 * SetSelections from string-keyed per-instance record dictionaries, turning each key into a Guid
 * for a new Selection. Constructors that assign fields directly skip the setter call.
 */
namespace Jalrora.Core
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using VALMEBEX;
    using VALMEBEX.WebSync;
    using Newtonsoft.Json;
    
    [ComVisible(true)]
    public static class ConnectionList
    {
        /// <summary>
        /// Copies InstanceId as is and passes the untyped BoundRecords object to
        /// ProjectInvokerActionInfo.ProcessFunction to get the string-keyed dictionary, then wraps
        /// both in a new DialogType.
        /// </summary>
        public static DialogType ProcessFunction(this DriveResolver e)
        {
            string instanceId = e.InstanceId;
            object records = e.BoundRecords;
            Dictionary<string, Record> boundRecords = ProjectInvokerActionInfo.ProcessFunction(records);
            return new DialogType(instanceId, boundRecords);
        }
    }
    
    /// <summary>
    /// Plain holder with no setter side effects and not Serializable, unlike Selection and
    /// PresenceUser.
    /// </summary>
    [ComVisible(true)]
    public sealed class DialogType
    {
        private string instanceId;
        private Dictionary<string, Record> boundRecords;
        
        public DialogType(string instanceId, Dictionary<string, Record> boundRecords)
        {
            this.InstanceId = instanceId;
            this.BoundRecords = boundRecords;
        }
        
        /// <summary>
        /// Unlike in Selection and PresenceUser, the instance id stays a string here, and nothing
        /// parses it into a Guid.
        /// </summary>
        public string InstanceId
        {
            get
            {
                return instanceId;
            }
            set
            {
                instanceId = value;
            }
        }
        
        public Dictionary<string, Record> BoundRecords
        {
            get
            {
                return boundRecords;
            }
            set
            {
                boundRecords = value;
            }
        }
    }
    
    [ComVisible(true)]
    public sealed class Selection : Serializable
    {
        private Guid instanceId;
        private Dictionary<string, Record> boundRecords;
        
        /// <summary>
        /// Assigns the fields directly, so creating a Selection never runs the setter calls; only
        /// later assignments through InstanceId or BoundRecords do.
        /// </summary>
        public Selection(Guid instanceId, Dictionary<string, Record> boundRecords)
        {
            this.instanceId = instanceId;
            this.boundRecords = boundRecords;
        }
        
        public Guid InstanceId
        {
            get
            {
                return instanceId;
            }
            set
            {
                // The flag is true when StreamCollection.ProcessFunction returns nonzero for this
                // property's constant, and each setter in this file passes its own distinct
                // constant.
                DockingPaneHelper.ProcessFunction(this, StreamCollection.ProcessFunction(33640) != 0);
                instanceId = value;
            }
        }
        
        public Dictionary<string, Record> BoundRecords
        {
            get
            {
                return boundRecords;
            }
            set
            {
                DockingPaneHelper.ProcessFunction(this, StreamCollection.ProcessFunction(33644) != 0);
                boundRecords = value;
            }
        }
    }
    
    [ComVisible(true)]
    public sealed class PresenceUser : Serializable
    {
        private string referencePath;
        private string rootElement;
        private Nullable<Guid> instanceId;
        private Dictionary<string, Record> boundRecords;
        /// <summary>
        /// The constructor does not set this, so it stays null until Selections is assigned, for
        /// example by SetSelections.
        /// </summary>
        private Selection[] selections;
        
        public PresenceUser(string referencePath, string rootElement, Nullable<Guid> instanceId, Dictionary<string, Record> boundRecords)
        {
            // UserId and UserNickname go through their setters, so each new PresenceUser runs the
            // setter call twice, while instanceId and boundRecords are stored without it.
            this.UserId = referencePath;
            this.UserNickname = rootElement;
            this.instanceId = instanceId;
            this.boundRecords = boundRecords;
        }
        
        public string UserId
        {
            get
            {
                return referencePath;
            }
            set
            {
                DockingPaneHelper.ProcessFunction(this, StreamCollection.ProcessFunction(33648) != 0);
                referencePath = value;
            }
        }
        
        public string UserNickname
        {
            get
            {
                return rootElement;
            }
            set
            {
                DockingPaneHelper.ProcessFunction(this, StreamCollection.ProcessFunction(33652) != 0);
                rootElement = value;
            }
        }
        
        public Nullable<Guid> InstanceId
        {
            get
            {
                return instanceId;
            }
            set
            {
                DockingPaneHelper.ProcessFunction(this, StreamCollection.ProcessFunction(33656) != 0);
                instanceId = value;
            }
        }
        
        public Dictionary<string, Record> BoundRecords
        {
            get
            {
                return boundRecords;
            }
            set
            {
                DockingPaneHelper.ProcessFunction(this, StreamCollection.ProcessFunction(33660) != 0);
                boundRecords = value;
            }
        }
        
        public Selection[] Selections
        {
            get
            {
                return selections;
            }
            set
            {
                DockingPaneHelper.ProcessFunction(this, StreamCollection.ProcessFunction(33664) != 0);
                selections = value;
            }
        }
        
        /// <summary>
        /// Builds one Selection for each string yielded by
        /// RegistryInvokerConditionAttribute.ProcessFunction, converting the string with
        /// BuilderLoader.bma and pairing it with that key's inner dictionary.
        /// </summary>
        internal void SetSelections(Dictionary<string, Dictionary<string, Record>> sourceBoundRecords)
        {
            List<Selection> created = TreeNodeConverterConditionAttribute.ProcessFunction();
            List<Selection> list = created;
            foreach (string instanceId in RegistryInvokerConditionAttribute.ProcessFunction(sourceBoundRecords))
            {
                // The Dictionary indexer throws KeyNotFoundException if a yielded string is not a
                // key of sourceBoundRecords.
                list.Add(new Selection(BuilderLoader.bma(instanceId), sourceBoundRecords[instanceId]));
            }
            // Assigning through the property runs the setter call once for the whole array rather
            // than once for each Selection.
            this.Selections = ActionSettingsConditionAttribute.ProcessFunction(list);
        }
    }
}
