/*
 * Represents a GTectVMXAlarm action with seven parameters kept in the inherited Parameters
 * collection: a channel, an alarm type, three 32-bit numbers, an alarm rectangle and an object
 * path string. The full constructor assigns all seven through their properties; the parameterless
 * and IGCoreAction constructors assign none, leaving readers to check the has properties.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA 
{
    public class GTectVMXAlarm : ElleviaAction 
    {

        /// <summary>
        /// Argument order is Channel, alarm type, Number, Group, TrackID, AlarmArea, ObjectPath;
        /// the four Int32 arguments in a row are easy to swap without a compiler error.
        /// </summary>
        public GTectVMXAlarm(TPlcMediaChannelID Channel, Int32 GTectVMXAlarmType, Int32 Number, Int32 Group, Int32 TrackID, TPlcRect AlarmArea, String ObjectPath)
        : base("GTectVMXAlarm")
        { 
          this.Channel = Channel;
          this.GTectVMXAlarmType = GTectVMXAlarmType;
          this.Number = Number;
          this.Group = Group;
          this.TrackID = TrackID;
          this.AlarmArea = AlarmArea;
          this.ObjectPath = ObjectPath;
        }

        public GTectVMXAlarm()
          : base("GTectVMXAlarm")
        { }

        public GTectVMXAlarm(IGCoreAction Iface)
          : base(Iface)
        { }

        public bool hasChannel { get { return Parameters["Channel"].Exists(); } }

        public TPlcMediaChannelID Channel
        {
          get { return Parameters["Channel"].AsMediaChannel(); }
          set { Parameters["Channel"].SetAsMediaChannel(value); }
        }
                
        public bool hasGTectVMXAlarmType { get { return Parameters["GTectVMXAlarmType"].Exists(); } }

        public Int32 GTectVMXAlarmType
        {
          get { return Parameters["GTectVMXAlarmType"].AsEnum(); }
          // The alarm type goes through SetAsEnum with TEnum.vmxTypes cast to Int32 as the second
          // argument, whereas Number, Group and TrackID below use SetAsNumeric32Bit.
          set { Parameters["GTectVMXAlarmType"].SetAsEnum(value, (Int32)TEnum.vmxTypes); }
        }

        public bool hasNumber { get { return Parameters["Number"].Exists(); } }

        public Int32 Number
        {
          get { return Parameters["Number"].AsNumeric32Bit(); }
          set { Parameters["Number"].SetAsNumeric32Bit(value); }
        }

        public bool hasGroup { get { return Parameters["Group"].Exists(); } }

        public Int32 Group
        {
          get { return Parameters["Group"].AsNumeric32Bit(); }
          set { Parameters["Group"].SetAsNumeric32Bit(value); }
        }

        public bool hasTrackID { get { return Parameters["TrackID"].Exists(); } }

        public Int32 TrackID
        {
          get { return Parameters["TrackID"].AsNumeric32Bit(); }
          set { Parameters["TrackID"].SetAsNumeric32Bit(value); }
        }

        public bool hasAlarmArea { get { return Parameters["AlarmArea"].Exists(); } }

        public TPlcRect AlarmArea
        {
          get { return Parameters["AlarmArea"].AsRect(); }
          set { Parameters["AlarmArea"].SetAsRect(value); }
        }

        public bool hasObjectPath { get { return Parameters["ObjectPath"].Exists(); } }

        /// <summary>
        /// ObjectPath is a plain string entry; nothing here checks its format.
        /// </summary>
        public String ObjectPath
        {
          get { return Parameters["ObjectPath"].AsString(); }
          set { Parameters["ObjectPath"].SetAsString(value); }
        }

    }
}
