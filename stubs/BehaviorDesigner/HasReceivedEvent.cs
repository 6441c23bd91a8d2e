// Stand-in for Behavior Designer's built-in HasReceivedEvent task (BehaviorDesigner.Runtime.Tasks): succeeds once the
// named event has reached the tree, storing its arguments. OnConflict (called by src/'s ResetReceivedEvent) forgets a
// received event, as the project's CharClickAction.OnConflict does.
namespace BehaviorDesigner.Runtime.Tasks
{
	[TaskDescription("Returns success as soon as the event specified by eventName has been received.")]
	[TaskIcon("{SkinColor}HasReceivedEventIcon.png")]
	public class HasReceivedEvent : Conditional
	{
		[Tooltip("The name of the event to receive")]
		public SharedString eventName = "";
		[Tooltip("Optionally store the first sent argument")]
		[SharedRequired]
		public SharedVariable storedValue1;
		[Tooltip("Optionally store the second sent argument")]
		[SharedRequired]
		public SharedVariable storedValue2;
		[Tooltip("Optionally store the third sent argument")]
		[SharedRequired]
		public SharedVariable storedValue3;

		private bool eventReceived;
		private bool registered;

		public override void OnStart()
		{
			if (!registered)
			{
				Owner.RegisterEvent(eventName.Value, ReceivedEvent);
				Owner.RegisterEvent<object>(eventName.Value, ReceivedEvent);
				Owner.RegisterEvent<object, object>(eventName.Value, ReceivedEvent);
				Owner.RegisterEvent<object, object, object>(eventName.Value, ReceivedEvent);
				registered = true;
			}
		}

		public override TaskStatus OnUpdate()
		{
			return eventReceived ? TaskStatus.Success : TaskStatus.Failure;
		}

		public override void OnEnd()
		{
			if (eventReceived)
			{
				Unregister();
			}
			eventReceived = false;
		}

		public override void OnBehaviorComplete()
		{
			Unregister();
			eventReceived = false;
		}

		public override void OnReset()
		{
			eventName = "";
		}

		public void OnConflict()
		{
			eventReceived = false;
		}

		private void Unregister()
		{
			Owner.UnregisterEvent(eventName.Value, ReceivedEvent);
			Owner.UnregisterEvent<object>(eventName.Value, ReceivedEvent);
			Owner.UnregisterEvent<object, object>(eventName.Value, ReceivedEvent);
			Owner.UnregisterEvent<object, object, object>(eventName.Value, ReceivedEvent);
			registered = false;
		}

		private void ReceivedEvent()
		{
			eventReceived = true;
		}

		private void ReceivedEvent(object arg1)
		{
			ReceivedEvent();
			Store(storedValue1, arg1);
		}

		private void ReceivedEvent(object arg1, object arg2)
		{
			ReceivedEvent(arg1);
			Store(storedValue2, arg2);
		}

		private void ReceivedEvent(object arg1, object arg2, object arg3)
		{
			ReceivedEvent(arg1, arg2);
			Store(storedValue3, arg3);
		}

		private static void Store(SharedVariable variable, object value)
		{
			if (variable != null && !variable.IsNone)
			{
				variable.SetValue(value);
			}
		}
	}
}
