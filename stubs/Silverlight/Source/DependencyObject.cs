// Stand-in for Silverlight's dependency property system (System.Windows): values kept per
// object, change callbacks, and the change hook that bindings listen to.
using System;
using System.Collections.Generic;
using System.Windows.Threading;

namespace System.Windows
{
    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue) { DefaultValue = defaultValue; }
        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback) { PropertyChangedCallback = propertyChangedCallback; }
        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            DefaultValue = defaultValue;
            PropertyChangedCallback = propertyChangedCallback;
        }
        public object DefaultValue { get; private set; }
        public PropertyChangedCallback PropertyChangedCallback { get; private set; }
    }

    public struct DependencyPropertyChangedEventArgs
    {
        public DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }
        public DependencyProperty Property { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public sealed class DependencyProperty
    {
        private static readonly Dictionary<Type, Dictionary<string, DependencyProperty>> registry =
            new Dictionary<Type, Dictionary<string, DependencyProperty>>();

        private DependencyProperty() { }

        internal string Name { get; private set; }
        internal Type PropertyType { get; private set; }
        internal Type OwnerType { get; private set; }
        internal PropertyMetadata Metadata { get; private set; }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            var dp = new DependencyProperty { Name = name, PropertyType = propertyType, OwnerType = ownerType, Metadata = typeMetadata };
            lock (registry)
            {
                Dictionary<string, DependencyProperty> byName;
                if (!registry.TryGetValue(ownerType, out byName))
                    registry[ownerType] = byName = new Dictionary<string, DependencyProperty>();
                byName[name] = dp;
            }
            return dp;
        }

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            return Register(name, propertyType, ownerType, defaultMetadata);
        }

        /// <summary>The property registered under that name by the type or one of its bases.</summary>
        internal static DependencyProperty Find(Type type, string name)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            for (Type t = type; t != null; t = t.BaseType)
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                lock (registry)
                {
                    Dictionary<string, DependencyProperty> byName;
                    DependencyProperty dp;
                    if (registry.TryGetValue(t, out byName) && byName.TryGetValue(name, out dp))
                        return dp;
                }
            }
            return null;
        }

        internal object DefaultValue
        {
            get
            {
                if (Metadata != null && Metadata.DefaultValue != null)
                    return Metadata.DefaultValue;
                return PropertyType.IsValueType && Nullable.GetUnderlyingType(PropertyType) == null
                    ? Activator.CreateInstance(PropertyType) : null;
            }
        }

        public override string ToString() { return OwnerType.Name + "." + Name; }
    }

    public abstract class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        /// <summary>Raised after any dependency property of this object changed (stand-in hook for bindings).</summary>
        internal event Action<DependencyObject, DependencyProperty> ValueChanged;

        public Dispatcher Dispatcher { get { return Deployment.Current.Dispatcher; } }

        /// <summary>
        /// No check of the calling thread is made here, where Silverlight throws when a dependency
        /// object is used off its dispatcher thread.
        /// </summary>
        public object GetValue(DependencyProperty dp)
        {
            object v;
            if (values.TryGetValue(dp, out v))
                return v;
            return GetDefaultValue(dp);
        }

        internal virtual object GetDefaultValue(DependencyProperty dp)
        {
            return dp.DefaultValue;
        }

        internal bool HasLocalValue(DependencyProperty dp)
        {
            return values.ContainsKey(dp);
        }

        public void SetValue(DependencyProperty dp, object value)
        {
            object old = GetValue(dp);
            // The value is not checked against PropertyType here; Silverlight rejects a value of
            // the wrong type with an exception.
            values[dp] = value;
            if (!Equals(old, value))
                OnValueChanged(dp, old, value);
        }

        internal virtual void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            if (dp.Metadata != null && dp.Metadata.PropertyChangedCallback != null)
                dp.Metadata.PropertyChangedCallback(this, new DependencyPropertyChangedEventArgs(dp, oldValue, newValue));
            var h = ValueChanged;
            if (h != null)
                h(this, dp);
        }
    }
}
