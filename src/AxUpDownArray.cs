/*
 * Groups several AxComCtl2.AxUpDown controls into one indexed array. The designer gives each
 * control an Index through the extender-provider methods, and code reads a control back by that
 * Index. Each array-level event keeps its own private delegate field, which the synchronized add
 * and remove accessors update. When the base class hands a control to HookUpControlEvents, the
 * array subscribes its private Handle* method to each control event whose array-level delegate
 * already has handlers at that moment. Each Handle* method then passes the original sender and
 * arguments to the array's subscribers, so one handler can serve every control.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.Compatibility.VB6;
namespace AxUpDownArray
{
	/// <summary>
	/// The ProvideProperty attribute, together with the GetIndex/SetIndex pair, makes the Windows
	/// Forms designer show an Index property on every AxUpDown that CanExtend accepts.
	/// </summary>
	[ProvideProperty("Index", typeof(AxComCtl2.AxUpDown))]public class AxUpDownArray:BaseOcxArray, System.ComponentModel.IExtenderProvider
	{
		
		/// <summary>
		/// Each event below follows the same pattern: a public delegate type, an event with custom
		/// accessors, and a private backing field declared further down.
		/// </summary>
		public delegate void ChangeEventHandler(System.Object sender, System.EventArgs e);
		public event ChangeEventHandler Change
		{
			// On an instance accessor, Synchronized locks on the array object itself, so
			// concurrent add and remove calls cannot lose each other's changes to the shared
			// field.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				// Delegate.Combine with a null field returns just the new handler, so the first
				// subscription needs no special case.
				ChangeEvent = (ChangeEventHandler) System.Delegate.Combine(ChangeEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				// When the last handler is removed, Delegate.Remove returns null, so the field is
				// null again and later null checks treat the event as unsubscribed.
				ChangeEvent = (ChangeEventHandler) System.Delegate.Remove(ChangeEvent, value);
			}
		}
		
		public delegate void DownClickEventHandler(System.Object sender, System.EventArgs e);
		public event DownClickEventHandler DownClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				DownClickEvent = (DownClickEventHandler) System.Delegate.Combine(DownClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				DownClickEvent = (DownClickEventHandler) System.Delegate.Remove(DownClickEvent, value);
			}
		}
		
		/// <summary>
		/// The event is named MouseDownEvent because its backing field appends "Event" to the event
		/// name, giving MouseDownEventEvent.
		/// </summary>
		public delegate void MouseDownEventEventHandler(System.Object sender, AxComCtl2.DUpDownEvents_MouseDownEvent e);
		public event MouseDownEventEventHandler MouseDownEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseDownEventEvent = (MouseDownEventEventHandler) System.Delegate.Combine(MouseDownEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseDownEventEvent = (MouseDownEventEventHandler) System.Delegate.Remove(MouseDownEventEvent, value);
			}
		}
		
		public delegate void MouseMoveEventEventHandler(System.Object sender, AxComCtl2.DUpDownEvents_MouseMoveEvent e);
		public event MouseMoveEventEventHandler MouseMoveEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseMoveEventEvent = (MouseMoveEventEventHandler) System.Delegate.Combine(MouseMoveEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseMoveEventEvent = (MouseMoveEventEventHandler) System.Delegate.Remove(MouseMoveEventEvent, value);
			}
		}
		
		public delegate void MouseUpEventEventHandler(System.Object sender, AxComCtl2.DUpDownEvents_MouseUpEvent e);
		public event MouseUpEventEventHandler MouseUpEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				MouseUpEventEvent = (MouseUpEventEventHandler) System.Delegate.Combine(MouseUpEventEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				MouseUpEventEvent = (MouseUpEventEventHandler) System.Delegate.Remove(MouseUpEventEvent, value);
			}
		}
		
		public delegate void OLECompleteDragEventHandler(System.Object sender, AxComCtl2.DUpDownEvents_OLECompleteDragEvent e);
		public event OLECompleteDragEventHandler OLECompleteDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLECompleteDragEvent = (OLECompleteDragEventHandler) System.Delegate.Combine(OLECompleteDragEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLECompleteDragEvent = (OLECompleteDragEventHandler) System.Delegate.Remove(OLECompleteDragEvent, value);
			}
		}
		
		public delegate void OLEDragDropEventHandler(System.Object sender, AxComCtl2.DUpDownEvents_OLEDragDropEvent e);
		public event OLEDragDropEventHandler OLEDragDrop
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLEDragDropEvent = (OLEDragDropEventHandler) System.Delegate.Combine(OLEDragDropEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLEDragDropEvent = (OLEDragDropEventHandler) System.Delegate.Remove(OLEDragDropEvent, value);
			}
		}
		
		public delegate void OLEDragOverEventHandler(System.Object sender, AxComCtl2.DUpDownEvents_OLEDragOverEvent e);
		public event OLEDragOverEventHandler OLEDragOver
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLEDragOverEvent = (OLEDragOverEventHandler) System.Delegate.Combine(OLEDragOverEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLEDragOverEvent = (OLEDragOverEventHandler) System.Delegate.Remove(OLEDragOverEvent, value);
			}
		}
		
		public delegate void OLEGiveFeedbackEventHandler(System.Object sender, AxComCtl2.DUpDownEvents_OLEGiveFeedbackEvent e);
		public event OLEGiveFeedbackEventHandler OLEGiveFeedback
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLEGiveFeedbackEvent = (OLEGiveFeedbackEventHandler) System.Delegate.Combine(OLEGiveFeedbackEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLEGiveFeedbackEvent = (OLEGiveFeedbackEventHandler) System.Delegate.Remove(OLEGiveFeedbackEvent, value);
			}
		}
		
		public delegate void OLESetDataEventHandler(System.Object sender, AxComCtl2.DUpDownEvents_OLESetDataEvent e);
		public event OLESetDataEventHandler OLESetData
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLESetDataEvent = (OLESetDataEventHandler) System.Delegate.Combine(OLESetDataEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLESetDataEvent = (OLESetDataEventHandler) System.Delegate.Remove(OLESetDataEvent, value);
			}
		}
		
		public delegate void OLEStartDragEventHandler(System.Object sender, AxComCtl2.DUpDownEvents_OLEStartDragEvent e);
		public event OLEStartDragEventHandler OLEStartDrag
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				OLEStartDragEvent = (OLEStartDragEventHandler) System.Delegate.Combine(OLEStartDragEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				OLEStartDragEvent = (OLEStartDragEventHandler) System.Delegate.Remove(OLEStartDragEvent, value);
			}
		}
		
		/// <summary>
		/// UpClick and DownClick reuse the plain EventArgs signature, just like Change.
		/// </summary>
		public delegate void UpClickEventHandler(System.Object sender, System.EventArgs e);
		public event UpClickEventHandler UpClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				UpClickEvent = (UpClickEventHandler) System.Delegate.Combine(UpClickEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				UpClickEvent = (UpClickEventHandler) System.Delegate.Remove(UpClickEvent, value);
			}
		}
		
		
		/// <summary>
		/// These twelve fields hold the combined handler lists. A null field means the matching
		/// control event is not subscribed by HookUpControlEvents and is skipped by the Handle*
		/// methods.
		/// </summary>
		private OLEDragOverEventHandler OLEDragOverEvent;
		
		private OLECompleteDragEventHandler OLECompleteDragEvent;
		
		private OLEDragDropEventHandler OLEDragDropEvent;
		
		private OLESetDataEventHandler OLESetDataEvent;
		
		private ChangeEventHandler ChangeEvent;
		
		private DownClickEventHandler DownClickEvent;
		
		private UpClickEventHandler UpClickEvent;
		
		private OLEGiveFeedbackEventHandler OLEGiveFeedbackEvent;
		
		private OLEStartDragEventHandler OLEStartDragEvent;
		
		private MouseUpEventEventHandler MouseUpEventEvent;
		
		private MouseMoveEventEventHandler MouseMoveEventEvent;
		
		private MouseDownEventEventHandler MouseDownEventEvent;
		
		
		/// <summary>
		/// The constructors add nothing to what the base class does.
		/// </summary>
		public AxUpDownArray():base()
		{
		}
		
		/// <summary>
		/// This overload passes the designer's container to the base constructor.
		/// </summary>
		public AxUpDownArray(System.ComponentModel.IContainer Container):base(Container)
		{
		}
		
		/// <summary>
		/// The designer calls this for every component on the form to decide whether to offer
		/// Index. Any object that is not an AxUpDown, null included, gets false without reaching
		/// the base check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]public bool CanExtend(System.Object target)
		{
			if (target is AxComCtl2.AxUpDown)
			{
				return base.BaseCanExtend(target);
			}
			return false;
		}
		
		/// <summary>
		/// Returns the Index that the base class records for the given control. Subscribers can
		/// pass an event's sender here to learn which element raised it.
		/// </summary>
		public short GetIndex(AxComCtl2.AxUpDown o)
		{
			return base.BaseGetIndex(o);
		}
		
		/// <summary>
		/// The designer calls this when Index is edited. The third argument is always false on this
		/// path.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]public void SetIndex(AxComCtl2.AxUpDown o, short Index)
		{
			base.BaseSetIndex(o, Index, false);
		}
		
		/// <summary>
		/// ShouldSerializeIndex and ResetIndex use the names the designer looks for, so it can
		/// decide whether Index is written to generated code and how to clear it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]public bool ShouldSerializeIndex(AxComCtl2.AxUpDown o)
		{
			return base.BaseShouldSerializeIndex(o);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]public void ResetIndex(AxComCtl2.AxUpDown o)
		{
			base.BaseResetIndex(o);
		}
		
		/// <summary>
		/// The indexer is read-only. Controls join the array through SetIndex, not through
		/// assignment here.
		/// </summary>
		public AxComCtl2.AxUpDown this[short Index]
		{
			get
			{
				// An explicit cast: if the base returns an object of another type, this throws
				// InvalidCastException; a null result passes through as null.
				return (AxComCtl2.AxUpDown) base.BaseGetItem(Index);
			}
		}
		
		/// <summary>
		/// Names AxUpDown as the element type for this array in the base class.
		/// </summary>
		protected override System.Type GetControlInstanceType()
		{
			return typeof(AxComCtl2.AxUpDown);
		}
		
		/// <summary>
		/// The base class calls this for each element control. A control event is only wired if its
		/// array-level event already has at least one handler when this runs. A handler added later
		/// is not attached to controls that were already hooked, unless this method runs again for
		/// them.
		/// </summary>
		protected override void HookUpControlEvents(System.Object o)
		{
			// The cast happens before the base call, so a non-AxUpDown object throws here and the
			// base hook never runs for it.
			AxComCtl2.AxUpDown ctl = (AxComCtl2.AxUpDown) o;
			base.HookUpControlEvents(o);
			// The same test-then-subscribe step repeats for each of the twelve events. Skipping
			// events with no handlers means idle events cost nothing per control.
			if (ChangeEvent != null)
			{
				ctl.Change += new System.EventHandler(HandleChange);
			}
			if (DownClickEvent != null)
			{
				ctl.DownClick += new System.EventHandler(HandleDownClick);
			}
			if (UpClickEvent != null)
			{
				ctl.UpClick += new System.EventHandler(HandleUpClick);
			}
			if (MouseDownEventEvent != null)
			{
				ctl.MouseDownEvent += new AxComCtl2.DUpDownEvents_MouseDownEventHandler(HandleMouseDownEvent);
			}
			if (MouseMoveEventEvent != null)
			{
				ctl.MouseMoveEvent += new AxComCtl2.DUpDownEvents_MouseMoveEventHandler(HandleMouseMoveEvent);
			}
			if (MouseUpEventEvent != null)
			{
				ctl.MouseUpEvent += new AxComCtl2.DUpDownEvents_MouseUpEventHandler(HandleMouseUpEvent);
			}
			if (OLEStartDragEvent != null)
			{
				ctl.OLEStartDrag += new AxComCtl2.DUpDownEvents_OLEStartDragEventHandler(HandleOLEStartDrag);
			}
			if (OLEGiveFeedbackEvent != null)
			{
				ctl.OLEGiveFeedback += new AxComCtl2.DUpDownEvents_OLEGiveFeedbackEventHandler(HandleOLEGiveFeedback);
			}
			if (OLESetDataEvent != null)
			{
				ctl.OLESetData += new AxComCtl2.DUpDownEvents_OLESetDataEventHandler(HandleOLESetData);
			}
			if (OLECompleteDragEvent != null)
			{
				ctl.OLECompleteDrag += new AxComCtl2.DUpDownEvents_OLECompleteDragEventHandler(HandleOLECompleteDrag);
			}
			if (OLEDragOverEvent != null)
			{
				ctl.OLEDragOver += new AxComCtl2.DUpDownEvents_OLEDragOverEventHandler(HandleOLEDragOver);
			}
			if (OLEDragDropEvent != null)
			{
				ctl.OLEDragDrop += new AxComCtl2.DUpDownEvents_OLEDragDropEventHandler(HandleOLEDragDrop);
			}
		}
		
		/// <summary>
		/// Each Handle* method is the single handler shared by every hooked control for one event.
		/// It relays the control's own sender, not the array, so subscribers can tell the elements
		/// apart.
		/// </summary>
		private void HandleChange(System.Object sender, System.EventArgs e)
		{
			// The field can become null after hooking if every array handler is removed. The check
			// stops that case from throwing NullReferenceException while the control's
			// subscription stays in place.
			if (ChangeEvent != null)
			{
				ChangeEvent(sender, e);
			}
		}
		
		private void HandleDownClick(System.Object sender, System.EventArgs e)
		{
			if (DownClickEvent != null)
			{
				DownClickEvent(sender, e);
			}
		}
		
		private void HandleUpClick(System.Object sender, System.EventArgs e)
		{
			if (UpClickEvent != null)
			{
				UpClickEvent(sender, e);
			}
		}
		
		/// <summary>
		/// The mouse handlers pass the control's own event-argument object through unchanged, so
		/// any values a subscriber writes to it are seen by the control that raised it.
		/// </summary>
		private void HandleMouseDownEvent(System.Object sender, AxComCtl2.DUpDownEvents_MouseDownEvent e)
		{
			if (MouseDownEventEvent != null)
			{
				MouseDownEventEvent(sender, e);
			}
		}
		
		private void HandleMouseMoveEvent(System.Object sender, AxComCtl2.DUpDownEvents_MouseMoveEvent e)
		{
			if (MouseMoveEventEvent != null)
			{
				MouseMoveEventEvent(sender, e);
			}
		}
		
		private void HandleMouseUpEvent(System.Object sender, AxComCtl2.DUpDownEvents_MouseUpEvent e)
		{
			if (MouseUpEventEvent != null)
			{
				MouseUpEventEvent(sender, e);
			}
		}
		
		private void HandleOLEStartDrag(System.Object sender, AxComCtl2.DUpDownEvents_OLEStartDragEvent e)
		{
			if (OLEStartDragEvent != null)
			{
				OLEStartDragEvent(sender, e);
			}
		}
		
		private void HandleOLEGiveFeedback(System.Object sender, AxComCtl2.DUpDownEvents_OLEGiveFeedbackEvent e)
		{
			if (OLEGiveFeedbackEvent != null)
			{
				OLEGiveFeedbackEvent(sender, e);
			}
		}
		
		private void HandleOLESetData(System.Object sender, AxComCtl2.DUpDownEvents_OLESetDataEvent e)
		{
			if (OLESetDataEvent != null)
			{
				OLESetDataEvent(sender, e);
			}
		}
		
		private void HandleOLECompleteDrag(System.Object sender, AxComCtl2.DUpDownEvents_OLECompleteDragEvent e)
		{
			if (OLECompleteDragEvent != null)
			{
				OLECompleteDragEvent(sender, e);
			}
		}
		
		private void HandleOLEDragOver(System.Object sender, AxComCtl2.DUpDownEvents_OLEDragOverEvent e)
		{
			if (OLEDragOverEvent != null)
			{
				OLEDragOverEvent(sender, e);
			}
		}
		
		/// <summary>
		/// The OLE drag handlers relay in the same way. Effect values set on the argument object by
		/// array subscribers stay on the object the control handed in.
		/// </summary>
		private void HandleOLEDragDrop(System.Object sender, AxComCtl2.DUpDownEvents_OLEDragDropEvent e)
		{
			if (OLEDragDropEvent != null)
			{
				OLEDragDropEvent(sender, e);
			}
		}
	}
}
