/*
 * Lets a view model run a callback when one property, chosen by a lambda, changes. The lambda is
 * resolved to a PropertyInfo. A PropertyChanged handler then compares each event's property name
 * with it and passes the property's current value to the callback.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using MvvmCross.Core.ViewModels;

namespace Fines.Core.Utility
{
	public static class ViewModelExtensions
	{
		public static void OnPropertyChanged<TViewModel, TValue>(this TViewModel viewModel, Expression<Func<TViewModel, TValue>> selector, Action action) where TViewModel : MvxViewModel
		{
			// Adapts a parameterless callback by ignoring the passed value.
			OnPropertyChanged(viewModel, selector, _ => action());
		}

		public static void OnPropertyChanged<TViewModel, TValue>(this TViewModel viewModel, Expression<Func<TViewModel, TValue>> selector, Action<TValue> action) where TViewModel : MvxViewModel
		{
			PropertyInfo propInfo = GetPropertyInfo(selector);

			var propName = propInfo.Name;

			PropertyChangedEventHandler handler = (sender, args) =>
			{
				// The value is read by reflection on every event, before the name is compared.
				var val = (TValue)propInfo.GetValue(viewModel);
				if (args.PropertyName == propName)
					action(val);
			};
			viewModel.PropertyChanged += handler;
		}

		private static PropertyInfo GetPropertyInfo<TSource, TProperty>(Expression<Func<TSource, TProperty>> propertyLambda)
		{
			// Only a plain member access such as vm => vm.Title passes; a method call has no
			// MemberExpression body and throws.
			var member = propertyLambda.Body as MemberExpression;
			if (member == null)
				throw new ArgumentException(string.Format("Expression '{0}' refers to a method, not a property.", propertyLambda));

			var propInfo = member.Member as PropertyInfo;
			if (propInfo == null)
				throw new ArgumentException(string.Format("Expression '{0}' refers to a field, not a property.", propertyLambda));

			return propInfo;
		}
	}
}
