/*
 * Runs its SimpleCommand list in insertion order, all with one notification; subclasses fill the
 * list through AddSubCommand, for example from InitialCommand.
 */
using System.Collections.Generic;

	public class MacroCommand : IYSJCommand
	{
		protected List<SimpleCommand> commandList;

		public MacroCommand()
			
		{
			commandList = new List<SimpleCommand>();	
		}

		public void Excetue(INotification note)
		{
			for (int i = 0; i < commandList.Count; ++i)
			{
				commandList[i].Excetue(note);
			}
		}

		public virtual void InitialCommand()
		{

		}
	
		protected void AddSubCommand(SimpleCommand command)
		{
			commandList.Add(command);
		}
	}
