// Stand-in for Silverlight's data binding (System.Windows.Data, System.Windows.Controls
// validation types): a binding reads its path from DataContext, Source or an ElementName,
// follows INotifyPropertyChanged, writes back TwoWay, and turns a setter's exception into a
// BindingValidationError when ValidatesOnExceptions and NotifyOnValidationError are set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;

namespace System.Windows.Data
{
    public enum BindingMode { OneWay = 1, OneTime = 2, TwoWay = 3 }

    public enum UpdateSourceTrigger { Default = 0, Explicit = 3 }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class BindingBase
    {
        public string StringFormat { get; set; }
        public object FallbackValue { get; set; }
        public object TargetNullValue { get; set; }
    }

    public class PropertyPath
    {
        public PropertyPath(string path, params object[] pathParameters) { Path = path; }
        public string Path { get; private set; }
    }

    public class Binding : BindingBase
    {
        public Binding() { }
        public Binding(string path) { Path = new PropertyPath(path); }

        public PropertyPath Path { get; set; }
        public BindingMode Mode { get; set; } = BindingMode.OneWay;
        public string ElementName { get; set; }
        public object Source { get; set; }
        public bool ValidatesOnExceptions { get; set; }
        public bool NotifyOnValidationError { get; set; }
        /// <summary>
        /// No code here reads ValidatesOnDataErrors, so errors a source reports through
        /// IDataErrorInfo never reach validation, unlike Silverlight, which reports them when this
        /// is set.
        /// </summary>
        public bool ValidatesOnDataErrors { get; set; }
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public CultureInfo ConverterCulture { get; set; }
        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
    }

    public abstract class BindingExpressionBase : Expression { }

    public abstract class Expression { }

    /// <summary>A binding applied to one property of one element.</summary>
    public sealed class BindingExpression : BindingExpressionBase
    {
        private readonly FrameworkElement target;
        private readonly Binding binding;
        private readonly List<INotifyPropertyChanged> observed = new List<INotifyPropertyChanged>();
        private object leafOwner;
        private PropertyInfo leafProperty;
        private bool updatingTarget;
        private ValidationError currentError;

        internal BindingExpression(FrameworkElement target, DependencyProperty dp, string propertyName, Binding binding)
        {
            this.target = target;
            this.binding = binding;
            TargetProperty = dp;
            TargetPropertyName = propertyName;
            if (dp != null)
                target.ValueChanged += OnTargetChanged;
        }

        internal DependencyProperty TargetProperty { get; private set; }
        internal string TargetPropertyName { get; private set; }

        public Binding ParentBinding { get { return binding; } }

        /// <summary>The validation error the last write-back left, or null.</summary>
        internal ValidationError CurrentError { get { return currentError; } }
        public object DataItem { get; private set; }

        private bool UsesDataContext { get { return binding.Source == null && binding.ElementName == null; } }

        internal void OnDataContextChanged()
        {
            if (UsesDataContext)
                Activate();
        }

        /// <summary>Finds the source, follows the path and sets the target.</summary>
        internal void Activate()
        {
            object source;
            if (binding.Source != null)
                source = binding.Source;
            else if (binding.ElementName != null)
            {
                source = target.FindName(binding.ElementName);
                if (source == null)
                    return; // not there yet: the loader activates again once the page is built
            }
            else if (TargetProperty == FrameworkElement.DataContextProperty)
            {
                var p = target.TreeParent as FrameworkElement;
                source = p == null ? null : p.DataContext;
            }
            else
                source = target.DataContext;
            DataItem = source;
            Resolve();
            UpdateTarget();
        }

        private void Resolve()
        {
            foreach (var o in observed)
                o.PropertyChanged -= OnSourcePropertyChanged;
            observed.Clear();
            leafOwner = null;
            leafProperty = null;

            string path = binding.Path == null ? "" : binding.Path.Path;
            object current = DataItem;
            if (string.IsNullOrEmpty(path) || path == ".")
                return;
            // The path is split on dots alone. A step with an indexer, such as Items[0], or an
            // attached property in parentheses finds no property, which leaves the target at
            // FallbackValue; Silverlight follows such paths.
            var parts = path.Split('.');
            for (int i = 0; i < parts.Length && current != null; i++)
            {
                var inpc = current as INotifyPropertyChanged;
                if (inpc != null)
                {
                    // Sources are observed whatever the Mode, so a OneTime binding keeps following
                    // changes here, unlike Silverlight, which reads a OneTime source once.
                    inpc.PropertyChanged += OnSourcePropertyChanged;
                    observed.Add(inpc);
                }
                var prop = current.GetType().GetProperty(parts[i], BindingFlags.Public | BindingFlags.Instance);
                if (prop == null)
                    return;
                if (i == parts.Length - 1)
                {
                    leafOwner = current;
                    leafProperty = prop;
                }
                else
                    current = prop.GetValue(current, null);
            }
        }

        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // a change along the path: follow it again and refresh the target
            Resolve();
            UpdateTarget();
        }

        private object SourceValue(out bool ok)
        {
            ok = true;
            string path = binding.Path == null ? "" : binding.Path.Path;
            if (string.IsNullOrEmpty(path) || path == ".")
                return DataItem;
            if (leafProperty == null)
            {
                ok = false;
                return null;
            }
            return leafProperty.GetValue(leafOwner, null);
        }

        private PropertyInfo TargetClrProperty
        {
            get { return target.GetType().GetProperty(TargetPropertyName, BindingFlags.Public | BindingFlags.Instance); }
        }

        internal void UpdateTarget()
        {
            bool ok;
            object value = SourceValue(out ok);
            if (!ok)
                value = binding.FallbackValue;
            var prop = TargetClrProperty;
            Type targetType = prop != null ? prop.PropertyType : TargetProperty != null ? TargetProperty.PropertyType : typeof(object);
            if (binding.Converter != null)
                value = binding.Converter.Convert(value, targetType, binding.ConverterParameter, binding.ConverterCulture ?? CultureInfo.CurrentCulture);
            if (value == null && binding.TargetNullValue != null)
                value = binding.TargetNullValue;
            if (binding.StringFormat != null && value != null)
            {
                string f = binding.StringFormat;
                value = f.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, f, value) : string.Format(CultureInfo.CurrentCulture, "{0:" + f + "}", value);
            }
            value = ConvertTo(value, targetType);
            updatingTarget = true;
            try
            {
                if (prop != null && prop.CanWrite)
                    prop.SetValue(target, value, null);
                else if (TargetProperty != null)
                    target.SetValue(TargetProperty, value);
            }
            finally
            {
                updatingTarget = false;
            }
        }

        private void OnTargetChanged(DependencyObject d, DependencyProperty dp)
        {
            // UpdateSourceTrigger is not checked, so a TwoWay binding set to Explicit still writes
            // back on every change of the target, unlike Silverlight, where Explicit waits for a
            // call to UpdateSource.
            if (dp != TargetProperty || updatingTarget || binding.Mode != BindingMode.TwoWay)
                return;
            UpdateSource();
        }

        /// <summary>Writes the target's value back to the source property (TwoWay).</summary>
        public void UpdateSource()
        {
            if (leafProperty == null || !leafProperty.CanWrite)
                return;
            object value = target.GetValue(TargetProperty);
            try
            {
                if (binding.Converter != null)
                    value = binding.Converter.ConvertBack(value, leafProperty.PropertyType, binding.ConverterParameter, binding.ConverterCulture ?? CultureInfo.CurrentCulture);
                value = ConvertTo(value, leafProperty.PropertyType);
                try
                {
                    leafProperty.SetValue(leafOwner, value, null);
                }
                catch (TargetInvocationException tie)
                {
                    throw tie.InnerException;
                }
                if (currentError != null)
                {
                    var removed = currentError;
                    currentError = null;
                    if (binding.NotifyOnValidationError)
                        target.RaiseBindingValidationError(new ValidationErrorEventArgs(ValidationErrorEventAction.Removed, removed));
                }
            }
            catch (Exception ex)
            {
                if (!binding.ValidatesOnExceptions)
                    return; // Silverlight swallows a failed update that is not validated
                var old = currentError;
                currentError = new ValidationError(ex, ex.Message);
                if (binding.NotifyOnValidationError)
                {
                    if (old != null)
                        target.RaiseBindingValidationError(new ValidationErrorEventArgs(ValidationErrorEventAction.Removed, old));
                    target.RaiseBindingValidationError(new ValidationErrorEventArgs(ValidationErrorEventAction.Added, currentError));
                }
            }
        }

        /// <summary>Plain conversions between a source value and the type of a property.</summary>
        internal static object ConvertTo(object value, Type type)
        {
            if (type == null || type == typeof(object))
                return value;
            if (value == null)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return System.Convert.ToString(value, CultureInfo.CurrentCulture);
            var under = Nullable.GetUnderlyingType(type) ?? type;
            var s = value as string;
            if (s != null)
            {
                if (s.Length == 0 && under != type)
                    return null;
                if (under.IsEnum)
                    return Enum.Parse(under, s, true);
                if (under == typeof(DateTime))
                    return DateTime.Parse(s, CultureInfo.CurrentCulture);
                if (under == typeof(Uri))
                    return new Uri(s, UriKind.RelativeOrAbsolute);
            }
            return System.Convert.ChangeType(value, under, CultureInfo.CurrentCulture);
        }
    }
}

namespace System.Windows.Controls
{
    public enum ValidationErrorEventAction { Added = 0, Removed = 1 }

    public class ValidationError
    {
        internal ValidationError(Exception exception, object errorContent)
        {
            Exception = exception;
            ErrorContent = errorContent;
        }
        public Exception Exception { get; private set; }
        public object ErrorContent { get; private set; }
    }

    public class ValidationErrorEventArgs : RoutedEventArgs
    {
        internal ValidationErrorEventArgs(ValidationErrorEventAction action, ValidationError error)
        {
            Action = action;
            Error = error;
        }
        public ValidationErrorEventAction Action { get; private set; }
        public ValidationError Error { get; private set; }
        public bool Handled { get; set; }
    }
}
