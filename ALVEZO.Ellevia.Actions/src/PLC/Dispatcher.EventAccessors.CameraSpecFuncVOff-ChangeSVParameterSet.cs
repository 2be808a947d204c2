/*
 * Exposes the camera, tour, case, export and parameter-set events of Dispatcher through custom
 * event accessors. Each accessor only adds or removes the subscriber's delegate on its own private
 * field, so outside code can subscribe and unsubscribe but cannot invoke or clear the handlers. No
 * field serves two events, so subscribing to one never affects another.
 */
namespace ALVEZO.Ellevia.PLC
{
	public partial class Dispatcher
	{
		public event CameraSpecFuncVOffEventHandler CameraSpecFuncVOff
		{
			// The += combines delegates into a new multicast delegate stored back in bh; adding
			// the same handler twice puts it in the list twice, so it runs twice per raise.
			add { bh += value; }
			// The -= takes off only the last matching occurrence; removing a handler that was
			// never added leaves bh unchanged, and removing the only one leaves it null.
			remove { bh -= value; }
		}

		/// <summary>
		/// Each On/Off pair keeps separate fields, so unsubscribing from the Off event leaves On
		/// subscribers in place.
		/// </summary>
		public event CameraSpecFuncVOnEventHandler CameraSpecFuncVOn
		{
			add { bi += value; }
			remove { bi -= value; }
		}

		public event CameraSpecFuncXOffEventHandler CameraSpecFuncXOff
		{
			add { bj += value; }
			remove { bj -= value; }
		}

		public event CameraSpecFuncXOnEventHandler CameraSpecFuncXOn
		{
			add { bk += value; }
			remove { bk -= value; }
		}

		public event CameraSpecFuncYOffEventHandler CameraSpecFuncYOff
		{
			add { bl += value; }
			remove { bl -= value; }
		}

		public event CameraSpecFuncYOnEventHandler CameraSpecFuncYOn
		{
			add { bm += value; }
			remove { bm -= value; }
		}

		public event CameraStopAllEventHandler CameraStopAll
		{
			add { bn += value; }
			remove { bn -= value; }
		}

		public event CameraTextOffEventHandler CameraTextOff
		{
			add { bo += value; }
			remove { bo -= value; }
		}

		public event CameraTextOnEventHandler CameraTextOn
		{
			add { bp += value; }
			remove { bp -= value; }
		}

		public event CameraTourNextEventHandler CameraTourNext
		{
			add { bq += value; }
			remove { bq -= value; }
		}

		public event CameraTourPauseEventHandler CameraTourPause
		{
			add { br += value; }
			remove { br -= value; }
		}

		public event CameraTourPrevEventHandler CameraTourPrev
		{
			add { bs += value; }
			remove { bs -= value; }
		}

		public event CameraTourResumeEventHandler CameraTourResume
		{
			add { bt += value; }
			remove { bt -= value; }
		}

		public event CameraTourStartEventHandler CameraTourStart
		{
			add { bu += value; }
			remove { bu -= value; }
		}

		public event CameraTourStopEventHandler CameraTourStop
		{
			add { bv += value; }
			remove { bv -= value; }
		}

		public event CameraVersionOffEventHandler CameraVersionOff
		{
			add { bw += value; }
			remove { bw -= value; }
		}

		public event CameraVersionOnEventHandler CameraVersionOn
		{
			add { bx += value; }
			remove { bx -= value; }
		}

		public event CameraWashOffEventHandler CameraWashOff
		{
			add { bz += value; }
			remove { bz -= value; }
		}

		public event CameraWashOnEventHandler CameraWashOn
		{
			add { ca += value; }
			remove { ca -= value; }
		}

		public event CancelExportEventHandler CancelExport
		{
			add { cb += value; }
			remove { cb -= value; }
		}

		public event CaseClosedEventHandler CaseClosed
		{
			add { cc += value; }
			remove { cc -= value; }
		}

		public event CaseOpenedEventHandler CaseOpened
		{
			add { cd += value; }
			remove { cd -= value; }
		}

		public event ChangeADParameterSetEventHandler ChangeADParameterSet
		{
			add { ce += value; }
			remove { ce -= value; }
		}

		public event ChangeCameraProfileEventHandler ChangeCameraProfile
		{
			add { cf += value; }
			remove { cf -= value; }
		}

		public event ChangeGTectParameterSetEventHandler ChangeGTectParameterSet
		{
			add { cg += value; }
			remove { cg -= value; }
		}

		public event ChangeSVParameterSetEventHandler ChangeSVParameterSet
		{
			// As with every accessor here, a null value is accepted: combining or removing null
			// leaves ch as it was, so subscribing null raises no exception.
			add { ch += value; }
			remove { ch -= value; }
		}
	}
}
