/*
 * Wraps BindableProperty.Create and CreateReadOnly so that callers pass a lambda instead of a name
 * string. The lambda is only inspected, never compiled or run. Instance is a shared object with no
 * state, and GetPropertyName is also used by the fluent BindableRegistrar.
 */
using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Internal {
    /// <summary>
    /// Creates bindable properties from a property accessor: the name comes from the accessed
    /// member, the owner is TOwner and the type TProperty.
    /// </summary>
    public class BindingUtils {
        public static BindingUtils Instance { get; } = new BindingUtils();

        public BindableProperty CreateBindableProperty<TOwner, TProperty>(Expression<Func<TOwner, TProperty>> expression,
            TProperty defaultValue = default, BindingMode defaultBindingMode = BindingMode.OneWay,
            BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate changeHandler = null,
            BindableProperty.BindingPropertyChangingDelegate changingHandler = null, BindableProperty.CoerceValueDelegate coerceValue = null,
            BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) {
            // The name is resolved before Create runs, so an expression that is not a member
            // access throws ArgumentException here.
            return BindableProperty.Create(GetPropertyName(expression), typeof(TProperty), typeof(TOwner), defaultValue, defaultBindingMode,
                validateValue, changeHandler, changingHandler, coerceValue, defaultValueCreator);
        }

        public BindablePropertyKey CreateBindablePropertyReadOnly<TOwner, TProperty>(Expression<Func<TOwner, TProperty>> expression,
            TProperty defaultValue = default, BindingMode defaultBindingMode = BindingMode.OneWay,
            BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate changeHandler = null,
            BindableProperty.BindingPropertyChangingDelegate changingHandler = null) {
            // Unlike the writable variant, this overload takes no coerce or default-creator
            // delegate.
            return BindableProperty.CreateReadOnly(GetPropertyName(expression), typeof(TProperty), typeof(TOwner), defaultValue, defaultBindingMode,
                validateValue, changeHandler, changingHandler);
        }

        internal static string GetPropertyName(LambdaExpression expression) {
            Expression body = expression.Body;
            // A cast such as x => (object)x.Count wraps the member access in a UnaryExpression.
            // Stripping that one layer reaches Count.
            if(body is UnaryExpression unary)
                body = unary.Operand;
            // Only the last member's name is returned: x => x.Customer.Name gives "Name".
            if(body is MemberExpression member)
                return member.Member.Name;
            // Method calls, constants and anything else that is not a member access end here.
            throw new ArgumentException("The expression must access a property: " + expression, nameof(expression));
        }
    }
}
