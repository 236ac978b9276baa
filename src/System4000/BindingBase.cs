/*
 * Provides a base for bindable objects that raise PropertyChanged when a property's value actually
 * changes. Subscriptions live in a single delegate field updated without locks. OnPropertyChanged
 * reads that field once before invoking, and SetProperty compares old and new values so unchanged
 * assignments notify nobody. NotifyPropertyChanged lets code in the same assembly raise the event
 * from outside the class.
 */
namespace System4000
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Linq;
	using global::System.Reflection;
	using global::System.Runtime.CompilerServices;
	using global::System.Threading;
	using global::System.Windows;

	public class BindingBase : INotifyPropertyChanged
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private PropertyChangedEventHandler propertyChanged;

		public BindingBase()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Compare-exchange loop: take a snapshot, build the combined handler from it, and
				// store it only if the field still holds that snapshot; if another thread changed
				// it meanwhile, retry with the newer value so no subscription is lost.
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = Singletons.PropertyChangedHandlerCaster.Cast(Singletons.InstanceHolder0185.Combine(propertyChangedEventHandler2, value));
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
			remove
			{
				// Same retry loop as add, removing the handler from the latest snapshot instead.
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChanged;
				PropertyChangedEventHandler propertyChangedEventHandler2;
				do
				{
					propertyChangedEventHandler2 = propertyChangedEventHandler;
					PropertyChangedEventHandler value2 = Singletons.PropertyChangedHandlerCaster.Cast(Singletons.DefaultHolder064.Remove(propertyChangedEventHandler2, value));
					propertyChangedEventHandler = Interlocked.CompareExchange(ref propertyChanged, value2, propertyChangedEventHandler2);
				}
				while ((object)propertyChangedEventHandler != propertyChangedEventHandler2);
			}
		}

		protected void OnPropertyChanged(string propertyName)
		{
			// Copying to a local first means a handler removed on another thread after the null
			// check cannot turn the call into a null invocation.
			PropertyChangedEventHandler propertyChangedEventHandler = this.propertyChanged;
			if (propertyChangedEventHandler != null)
			{
				Singletons.ViewerHolder.Invoke(propertyChangedEventHandler, this, Singletons.StaticHolder0066.Create(propertyName));
			}
		}

		internal void NotifyPropertyChanged(string propertyName)
		{
			OnPropertyChanged(propertyName);
		}

		/// <summary>
		/// When propertyName is omitted, the compiler fills it with the calling member's name.
		/// </summary>
		protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = "")
		{
			// Equal values return early, leaving the field as it is and sending no notification.
			if (EqualityComparer<T>.Default.Equals(field, value))
			{
				bool result = CoreHelpers.ConstantValues.GetInt(103904) != 0;
				return result;
			}
			// The field is written before notifying, so listeners that read the property see the
			// new value.
			field = value;
			Singletons.ChangeNotifier.Notify(this, propertyName);
			bool result2 = CoreHelpers.ConstantValues.GetInt(103908) != 0;
			return result2;
		}
	}
}
