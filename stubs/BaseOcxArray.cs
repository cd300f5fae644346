// Stand-in for Microsoft.VisualBasic.Compatibility.VB6.BaseOcxArray: the VB6 compatibility library
// is not on Mono. It holds only what AxUpDownArray calls, a control array keyed by index.
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace Microsoft.VisualBasic.Compatibility.VB6
{
	public abstract class BaseOcxArray : Component
	{
		private readonly Dictionary<short, object> items = new Dictionary<short, object>();
		
		protected BaseOcxArray()
		{
		}
		
		protected BaseOcxArray(IContainer Container)
		{
			Container.Add(this);
		}
		
		protected abstract Type GetControlInstanceType();
		
		protected virtual void HookUpControlEvents(object o)
		{
		}
		
		protected bool BaseCanExtend(object target)
		{
			return GetControlInstanceType().IsInstanceOfType(target);
		}
		
		/// <summary>
		/// A control that joins the array is wired once; a new index for a control already in the
		/// array moves it. Every caller passes false as the last argument, and it has no effect here.
		/// </summary>
		protected void BaseSetIndex(object o, short Index, bool Flag)
		{
			bool joins = !BaseShouldSerializeIndex(o);
			BaseResetIndex(o);
			items[Index] = o;
			if (joins)
			{
				HookUpControlEvents(o);
			}
		}
		
		/// <summary>Gives -1 for a control that is not in the array.</summary>
		protected short BaseGetIndex(object o)
		{
			foreach (KeyValuePair<short, object> item in items)
			{
				if (item.Value == o)
				{
					return item.Key;
				}
			}
			return -1;
		}
		
		/// <summary>Gives null where no control has that index.</summary>
		protected object BaseGetItem(short Index)
		{
			object o;
			items.TryGetValue(Index, out o);
			return o;
		}
		
		protected bool BaseShouldSerializeIndex(object o)
		{
			return items.ContainsValue(o);
		}
		
		protected void BaseResetIndex(object o)
		{
			if (BaseShouldSerializeIndex(o))
			{
				items.Remove(BaseGetIndex(o));
			}
		}
	}
}
