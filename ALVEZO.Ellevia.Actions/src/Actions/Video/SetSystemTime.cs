using System;

using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// 	Set the date and time of the G-Core server. The redundant time can only be changed using the G-Core configuration interface.
    /// </summary>
    public class SetSystemTime : ElleviaAction
    {
        public SetSystemTime(DateTimeOffset TimeStamp)
            : base("SetSystemTime")
        {
            this.TimeStamp = TimeStamp;
        }
	
	public SetSystemTime()
	    : base("SetSystemTime")
	{
	}	

        public SetSystemTime(IGCoreAction Iface)
            : base(Iface)
        {
        }

        public bool hasTimeStamp
        {
            get
            {
                return Parameters["TimeStamp"].Exists();
            }
        }
        public DateTimeOffset TimeStamp
        {
            get
            {
                return Parameters["TimeStamp"].AsDateTime();
            }
            set
            {
                Parameters["TimeStamp"].SetAsDateTime(value);
            }
        }
    }
}
