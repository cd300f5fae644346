/*
 * Tests the up-down control array with three controls on a form and the array kept in a component
 * container, as designer code sets them up. xUnit builds a fresh instance for each test, so each
 * one starts with an empty array and an empty call list. Events are raised on a control and
 * checked on the array's own events through Record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AxComCtl2;
using Xunit;

namespace AxUpDownArray.Tests
{
	public class AxUpDownArrayTests : IDisposable
	{
		// As a form's designer code sets it up: the controls on the form, the array in its components.
		private readonly Form form = new Form();
		private readonly Container components = new Container();
		private readonly AxUpDown[] controls = { new AxUpDown(), new AxUpDown(), new AxUpDown() };
		private readonly AxUpDownArray array;
		private readonly List<object[]> calls = new List<object[]>();

		public AxUpDownArrayTests()
		{
			form.Controls.AddRange(controls);
			// Passing the container makes the array add itself to it, so disposing components in
			// Dispose disposes the array too.
			array = new AxUpDownArray(components);
		}

		public void Dispose()
		{
			components.Dispose();
			form.Dispose();
		}

		private void SetIndexes()
		{
			for (short i = 0; i < controls.Length; i++)
			{
				array.SetIndex(controls[i], i);
			}
		}

		/// <summary>
		/// Because its parameters are object, this one method can be added to every event, whatever
		/// its handler type, since delegate parameters of reference type convert contravariantly.
		/// </summary>
		private void Record(object sender, object e)
		{
			calls.Add(new[] { sender, e });
		}

		[Fact]
		public void IndexedControlsAreFoundByIndexerAndGetIndex()
		{
			SetIndexes();
			for (short i = 0; i < controls.Length; i++)
			{
				Assert.Same(controls[i], array[i]);
				Assert.Equal(i, array.GetIndex(controls[i]));
			}
			// Moving a control to a new index frees its old index, so index 0 then gives null
			// rather than the control.
			array.SetIndex(controls[0], 5);
			Assert.Same(controls[0], array[5]);
			Assert.Null(array[0]);
		}

		[Fact]
		public void CanExtendAndSerializeFollowTheControlAndItsIndex()
		{
			Assert.True(array.CanExtend(controls[0]));
			Assert.False(array.CanExtend(new TextBox()));
			array.SetIndex(controls[0], 0);
			Assert.True(array.ShouldSerializeIndex(controls[0]));
			array.ResetIndex(controls[0]);
			Assert.False(array.ShouldSerializeIndex(controls[0]));
			Assert.Null(array[0]);
		}

		[Fact]
		public void EveryEventReachesTheArrayWithTheRaisingControl()
		{
			array.Change += Record;
			array.DownClick += Record;
			array.UpClick += Record;
			array.MouseDownEvent += Record;
			array.MouseMoveEvent += Record;
			array.MouseUpEvent += Record;
			array.OLECompleteDrag += Record;
			array.OLEDragDrop += Record;
			array.OLEDragOver += Record;
			array.OLEGiveFeedback += Record;
			array.OLESetData += Record;
			array.OLEStartDrag += Record;
			// The handlers are added before SetIndexes because the array wires them when each
			// control joins it.
			SetIndexes();
			AxUpDown ctl = controls[1];
			object[] args =
			{
				EventArgs.Empty, EventArgs.Empty, EventArgs.Empty,
				new DUpDownEvents_MouseDownEvent(), new DUpDownEvents_MouseMoveEvent(), new DUpDownEvents_MouseUpEvent(),
				new DUpDownEvents_OLECompleteDragEvent(), new DUpDownEvents_OLEDragDropEvent(), new DUpDownEvents_OLEDragOverEvent(),
				new DUpDownEvents_OLEGiveFeedbackEvent(), new DUpDownEvents_OLESetDataEvent(), new DUpDownEvents_OLEStartDragEvent(),
			};
			ctl.RaiseChange((EventArgs) args[0]);
			ctl.RaiseDownClick((EventArgs) args[1]);
			ctl.RaiseUpClick((EventArgs) args[2]);
			ctl.RaiseMouseDownEvent((DUpDownEvents_MouseDownEvent) args[3]);
			ctl.RaiseMouseMoveEvent((DUpDownEvents_MouseMoveEvent) args[4]);
			ctl.RaiseMouseUpEvent((DUpDownEvents_MouseUpEvent) args[5]);
			ctl.RaiseOLECompleteDrag((DUpDownEvents_OLECompleteDragEvent) args[6]);
			ctl.RaiseOLEDragDrop((DUpDownEvents_OLEDragDropEvent) args[7]);
			ctl.RaiseOLEDragOver((DUpDownEvents_OLEDragOverEvent) args[8]);
			ctl.RaiseOLEGiveFeedback((DUpDownEvents_OLEGiveFeedbackEvent) args[9]);
			ctl.RaiseOLESetData((DUpDownEvents_OLESetDataEvent) args[10]);
			ctl.RaiseOLEStartDrag((DUpDownEvents_OLEStartDragEvent) args[11]);
			// Twelve events were raised once each, so there are twelve entries, each with the
			// raising control as sender and the very argument object passed in.
			Assert.Equal(args.Length, calls.Count);
			for (int i = 0; i < args.Length; i++)
			{
				Assert.Same(ctl, calls[i][0]);
				Assert.Same(args[i], calls[i][1]);
			}
		}

		[Fact]
		public void OnlyHandlersPresentAtHookupAreWiredAndRemovedOnesDoNothing()
		{
			array.Change += Record;
			SetIndexes();
			array.UpClick += Record;
			// Control 0 already belongs to the array, so this only moves it to index 4 and wires
			// nothing new; UpClick, added after the hookup, never reaches Record.
			array.SetIndex(controls[0], 4);
			controls[0].RaiseUpClick(EventArgs.Empty);
			Assert.Empty(calls);
			controls[0].RaiseChange(EventArgs.Empty);
			Assert.Single(calls);
			// Removing the handler from the array stops the control's Change from reaching Record,
			// though the control stays in the array.
			array.Change -= Record;
			controls[0].RaiseChange(EventArgs.Empty);
			Assert.Single(calls);
		}
	}
}
