// Replacement for MvvmCross 4's fluent binding: For(target member).To(source path).WithConversion(..).
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using MvvmCross.Binding.Bindings;
using MvvmCross.Platform.Converters;

namespace MvvmCross.Binding.BindingContext
{
    public class MvxFluentBindingDescription<TTarget, TSource> where TTarget : class
    {
        internal MvxBindingDescription Description { get; } = new MvxBindingDescription();

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetName)
        {
            Description.TargetName = targetName;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
        {
            return For(PathOf(targetProperty.Body));
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(string sourcePath)
        {
            Description.SourcePath = sourcePath;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty)
        {
            return To(PathOf(sourceProperty.Body));
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object converterParameter = null)
        {
            Description.Converter = converter;
            Description.ConverterParameter = converterParameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(string converterName, object converterParameter = null)
        {
            return WithConversion(MvxBindingDescription.FindConverter(converterName), converterParameter);
        }

        public MvxFluentBindingDescription<TTarget, TSource> CommandParameter(object parameter)
        {
            Description.CommandParameter = parameter;
            return this;
        }

        /// <summary>x => x.A.B gives "A.B".</summary>
        private static string PathOf(Expression expression)
        {
            var names = new List<string>();
            while (expression is UnaryExpression)
                expression = ((UnaryExpression)expression).Operand;
            // Indexers and method calls end the walk here, so x => x.Items[0] gives an empty path,
            // where MvvmCross supports indexed paths.
            while (expression is MemberExpression)
            {
                names.Insert(0, ((MemberExpression)expression).Member.Name);
                expression = ((MemberExpression)expression).Expression;
            }
            return string.Join(".", names);
        }
    }
}
