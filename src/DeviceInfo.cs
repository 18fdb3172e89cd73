/*
 * Holds one device record as a plain property bag: each property reads and writes its own private
 * field with no validation or side effects, so the field defaults and the Serializable marking
 * carry all of its behavior.
 */
using System;

namespace Server.Model
{
    /// <summary>
    /// Serializable lets runtime serializers that honor it copy the private fields below, so
    /// renaming or retyping a field changes the serialized shape.
    /// </summary>
    [Serializable]
    public class DeviceInfo
    {
        private int _deviceid;
        /// <summary>
        /// Nullable ints let null stand for a value never assigned, distinct from zero.
        /// </summary>
        private int? _devicetype;
        private string _devicemcuid;
        private int? _devicestate;
        /// <summary>
        /// New instances start unused and enabled; both flags are plain bools, so neither can
        /// express an unset state.
        /// </summary>
        private bool _isuse = false;
        private bool _isenable = true;
        private int? _workpattern;
        private string _managepwd;
        private bool _voiceenable;
        private int? _channelnumber;
        /// <summary>
        /// Kept as a string, so no date parsing or format check happens here, unlike createDate and
        /// updateDate.
        /// </summary>
        private string _devicetime;
        private int? _devicestartworktime;
        private string _channeldepositstate;
        private string _channelswitchstate;
        private string _ip;
        private int? _port;
        /// <summary>
        /// The initializer runs on each construction and stamps local time, while updateDate stays
        /// null until a caller sets it.
        /// </summary>
        private DateTime? _createdate = DateTime.Now;
        private DateTime? _updatedate;
        /// <summary>
        /// Starts at -1 rather than 0, so an instance never assigned differs from one explicitly
        /// set to 0.
        /// </summary>
        private int _isbindcabinet = -1;

        /// <summary>
        /// Empty; every default comes from the field initializers above.
        /// </summary>
        public DeviceInfo()
		{}

		public int DeviceID
		{
			set{ _deviceid=value;}
            get{return _deviceid;}
		}
        public int? DeviceType
		{
			set{ _devicetype=value;}
            get{return _devicetype;}
		}
		public string DeviceMCUID
		{
			set{ _devicemcuid=value;}
            get{return _devicemcuid;}
		}
        public int? DeviceState
		{
			set{ _devicestate=value;}
            get{return _devicestate;}
		}
        public bool IsUse
		{
			set{ _isuse=value;}
            get{return _isuse;}
		}
        public bool IsEnable
		{
			set{ _isenable=value;}
            get{return _isenable;}
		}
        public int? WorkPattern
		{
			set{ _workpattern=value;}
            get{return _workpattern;}
		}
        public string ManagePwd
        {
            set { _managepwd = value; }
            get { return _managepwd; }
        }
        public bool VoiceEnable
        {
            set { _voiceenable = value; }
            get { return _voiceenable; }
        }
        public int? ChannelNumber
        {
            set { _channelnumber = value; }
            get { return _channelnumber; }
        }
        public string DeviceTime
        {
            set { _devicetime = value; }
            get { return _devicetime; }
        }
        public int? DeviceStartWorkTime
        {
            set { _devicestartworktime = value; }
            get { return _devicestartworktime; }
        }
        public string ChannelDepositState
        {
            set { _channeldepositstate = value; }
            get { return _channeldepositstate; }
        }
        public string ChannelSwitchState
        {
            set { _channelswitchstate = value; }
            get { return _channelswitchstate; }
        }
        public string IP
        {
            set { _ip = value; }
            get { return _ip; }
        }
        public int? Port
        {
            set { _port = value; }
            get { return _port; }
        }
        public DateTime? createDate
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        public DateTime? updateDate
        {
            set { _updatedate = value; }
            get { return _updatedate; }
        }
        public int IsBindCabinet
        {
            set { _isbindcabinet = value; }
            get { return _isbindcabinet; }
        }
    }
}
