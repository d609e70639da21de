/*
 * Sets up two-way talk between a diagram host and its child controls. Children report events
 * through DiagramChildAction, tagged with a DgmControlAction value. They can also ask the host for
 * selection count, zoom and diagram bounds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrainStormer
{
	public interface IDiagramControl
	{
		/// <summary>
		/// Details is typed as object, so each caller and implementer must agree on its contents.
		/// </summary>
		bool DiagramChildAction(Control Child, DgmControlAction Action, object Details);
		int SelectionCount();
		float CurrentZoom();
		Rectangle GetDgmBounds();
	}
}

public enum DgmControlAction
{
	MouseClick,
	NodeSelect,
	DeleteNode,
	MoveSelection,
	SelectionMoved,
	SelectionChanged,
	RapidFireStateChanged,
	RapidFireText,
	KeyDown,
	KeyPress,
	SetUndoPoint,
	UnsetUndoPoint,
	Undo,
	LinkMouseDown,
	LinkMouseMove,
	LinkMouseUp,
	LinkMouseClick,
	LinkKeyPress,
	LinkKeyDown,
	ChangeParent,
	ChangeChild,
	ChildEntered,
	RTBKeyPress,
	RTBKeyDown,
	RTBCaretMoved,
	RTBLeft,
	RTBDoubleClick,
	LinkDeleted
}
