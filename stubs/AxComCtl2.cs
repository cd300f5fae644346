// Stand-in for the AxComCtl2 ActiveX wrapper of the up-down control: there is no COM here, and
// AxHost cannot make its window under Mono, so AxUpDown is a plain Control. Each Raise method
// fires its event with the control as sender, standing in for the control itself firing it.
using System;
using System.Windows.Forms;
namespace AxComCtl2
{
	/// <summary>
	/// This event class carries no fields in this stub, where the wrapper imported from the ActiveX
	/// control holds the event's parameters as public fields and takes them in its constructor;
	/// every other event class below is empty in the same way.
	/// </summary>
	public class DUpDownEvents_MouseDownEvent
	{
	}
	
	public delegate void DUpDownEvents_MouseDownEventHandler(object sender, DUpDownEvents_MouseDownEvent e);
	
	public class DUpDownEvents_MouseMoveEvent
	{
	}
	
	public delegate void DUpDownEvents_MouseMoveEventHandler(object sender, DUpDownEvents_MouseMoveEvent e);
	
	public class DUpDownEvents_MouseUpEvent
	{
	}
	
	public delegate void DUpDownEvents_MouseUpEventHandler(object sender, DUpDownEvents_MouseUpEvent e);
	
	public class DUpDownEvents_OLECompleteDragEvent
	{
	}
	
	public delegate void DUpDownEvents_OLECompleteDragEventHandler(object sender, DUpDownEvents_OLECompleteDragEvent e);
	
	public class DUpDownEvents_OLEDragDropEvent
	{
	}
	
	public delegate void DUpDownEvents_OLEDragDropEventHandler(object sender, DUpDownEvents_OLEDragDropEvent e);
	
	public class DUpDownEvents_OLEDragOverEvent
	{
	}
	
	public delegate void DUpDownEvents_OLEDragOverEventHandler(object sender, DUpDownEvents_OLEDragOverEvent e);
	
	public class DUpDownEvents_OLEGiveFeedbackEvent
	{
	}
	
	public delegate void DUpDownEvents_OLEGiveFeedbackEventHandler(object sender, DUpDownEvents_OLEGiveFeedbackEvent e);
	
	public class DUpDownEvents_OLESetDataEvent
	{
	}
	
	public delegate void DUpDownEvents_OLESetDataEventHandler(object sender, DUpDownEvents_OLESetDataEvent e);
	
	public class DUpDownEvents_OLEStartDragEvent
	{
	}
	
	public delegate void DUpDownEvents_OLEStartDragEventHandler(object sender, DUpDownEvents_OLEStartDragEvent e);
	
	public class AxUpDown : Control
	{
		public event EventHandler Change;
		
		public void RaiseChange(EventArgs e)
		{
			Change?.Invoke(this, e);
		}
		
		public event EventHandler DownClick;
		
		public void RaiseDownClick(EventArgs e)
		{
			DownClick?.Invoke(this, e);
		}
		
		public event EventHandler UpClick;
		
		public void RaiseUpClick(EventArgs e)
		{
			UpClick?.Invoke(this, e);
		}
		
		public event DUpDownEvents_MouseDownEventHandler MouseDownEvent;
		
		public void RaiseMouseDownEvent(DUpDownEvents_MouseDownEvent e)
		{
			MouseDownEvent?.Invoke(this, e);
		}
		
		public event DUpDownEvents_MouseMoveEventHandler MouseMoveEvent;
		
		public void RaiseMouseMoveEvent(DUpDownEvents_MouseMoveEvent e)
		{
			MouseMoveEvent?.Invoke(this, e);
		}
		
		public event DUpDownEvents_MouseUpEventHandler MouseUpEvent;
		
		public void RaiseMouseUpEvent(DUpDownEvents_MouseUpEvent e)
		{
			MouseUpEvent?.Invoke(this, e);
		}
		
		public event DUpDownEvents_OLECompleteDragEventHandler OLECompleteDrag;
		
		public void RaiseOLECompleteDrag(DUpDownEvents_OLECompleteDragEvent e)
		{
			OLECompleteDrag?.Invoke(this, e);
		}
		
		public event DUpDownEvents_OLEDragDropEventHandler OLEDragDrop;
		
		public void RaiseOLEDragDrop(DUpDownEvents_OLEDragDropEvent e)
		{
			OLEDragDrop?.Invoke(this, e);
		}
		
		public event DUpDownEvents_OLEDragOverEventHandler OLEDragOver;
		
		public void RaiseOLEDragOver(DUpDownEvents_OLEDragOverEvent e)
		{
			OLEDragOver?.Invoke(this, e);
		}
		
		public event DUpDownEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
		
		public void RaiseOLEGiveFeedback(DUpDownEvents_OLEGiveFeedbackEvent e)
		{
			OLEGiveFeedback?.Invoke(this, e);
		}
		
		public event DUpDownEvents_OLESetDataEventHandler OLESetData;
		
		public void RaiseOLESetData(DUpDownEvents_OLESetDataEvent e)
		{
			OLESetData?.Invoke(this, e);
		}
		
		public event DUpDownEvents_OLEStartDragEventHandler OLEStartDrag;
		
		public void RaiseOLEStartDrag(DUpDownEvents_OLEStartDragEvent e)
		{
			OLEStartDrag?.Invoke(this, e);
		}
	}
}
