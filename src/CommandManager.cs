/*
 * Routes integer-typed notifications. SendCommandNotification first runs the command that
 * CommandFactory returns for the note's type, if there is one. It then broadcasts the note to
 * every mediator registered for that type in note_mediators, a list per type that AddNoteMediator
 * fills and RemoveNoteMediator trims. When a command sends its own notification, that nested
 * broadcast reaches mediators before the original note does.
 */
using System;
using System.Collections.Generic;

public class CommandManager
{
	/// <summary>
	/// Mediators per note type, kept in registration order. A mediator added twice is stored twice
	/// and notified twice, and Remove takes out only one copy.
	/// </summary>
	Dictionary<int,List<BaseMediator>> note_mediators=new Dictionary<int,List<BaseMediator>> ();

    public CommandManager ()
	{
	}

    public void SendCommandNotification (INotification note)
    {
        IYSJCommand _command = CommandFactory.CreatCommandByNotification(note.Type);
        if (_command != null)
        {
            _command.Excetue(note);
        }
        BroadCastNotification(note);//向所有监听类发送命令
    }

    /// <summary>
    /// 像所有监听类广播一个通知
    /// </summary>
    /// <param name="note"></param>
    public void BroadCastNotification(INotification note)
    {
        if (note_mediators.ContainsKey(note.Type))
        {
            List<BaseMediator> _mediators = note_mediators[note.Type];
            // Walking backwards lets a mediator remove itself during HandleNotification without
            // skipping the others. With [A,B,C], C runs first, and if C removes itself the loop
            // still reaches B at index 1.
            for (int i = _mediators.Count - 1; i >= 0; i--)
            { 
                _mediators[i].HandleNotification(note);
            }
        }
	}

	public void AddNoteMediator (int noteType,BaseMediator mediator)
	{
		if (!note_mediators.ContainsKey (noteType)) {
			note_mediators.Add (noteType, new List<BaseMediator> ());
		}
		note_mediators [noteType].Add (mediator);
	}

	public void RemoveNoteMediator (int noteType,BaseMediator mediator)
	{
		// noteType must have been added earlier, because the dictionary indexer throws
		// KeyNotFoundException for an unknown key. An emptied list stays in the dictionary.
		note_mediators [noteType].Remove (mediator);
	}
}
