// Replacement for MvvmCross 4's binding: one source path on the DataContext to one target member, on the
// main thread. A source change (INotifyPropertyChanged along the path) sets the target property, or calls
// its SetX(value) method; a target event runs the source command instead; the view's own change event
// (XChanged, AfterTextChanged, CheckedChange) writes back to the source.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using MvvmCross.Platform;
using MvvmCross.Platform.Core;

namespace MvvmCross.Binding.Bindings
{
    public class MvxFullBinding : IDisposable
    {
        /// <summary>Enum names that differ between MvxVisibility and Android's ViewStates.</summary>
        private static readonly Dictionary<string, string> EnumAliases = new Dictionary<string, string> { { "Collapsed", "Gone" }, { "Hidden", "Invisible" } };

        private readonly object _target;
        private readonly MvxBindingDescription _description;
        private readonly string[] _path;
        private readonly PropertyInfo _targetProperty;
        private readonly MethodInfo _targetSetter;
        private readonly bool _isCommand;
        private readonly EventInfo _targetEvent;
        private readonly Delegate _targetHandler;
        private readonly List<Action> _sourceSubscriptions = new List<Action>();
        private object _dataContext;
        private object _leafOwner;
        private PropertyInfo _leafProperty;
        private ICommand _command;
        private bool _updating;
        private bool _disposed;

        public MvxFullBinding(object target, MvxBindingDescription description)
        {
            _target = target;
            _description = description;
            // The path is split at dots only, so an indexer step such as Items[0], which MvvmCross
            // reads, finds no property here.
            _path = (description.SourcePath ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            var type = target.GetType();
            var name = description.TargetName;
            _targetProperty = FindProperty(type, name);
            if (_targetProperty != null && !_targetProperty.CanWrite)
                _targetProperty = null;
            if (_targetProperty == null)
                _targetSetter = type.GetMethods().FirstOrDefault(m => m.Name == "Set" + name && m.GetParameters().Length == 1);
            // Targets are found only by reflection, so a custom target that MvvmCross registers,
            // such as Visible on a View, works here only if the view type has a property, a SetX
            // method or an event of that name.
            _isCommand = _targetProperty == null && _targetSetter == null;
            if (_isCommand)
                _targetEvent = type.GetEvent(name);
            else if (_targetProperty != null && description.Mode != MvxBindingMode.OneWay && description.Mode != MvxBindingMode.OneTime)
                _targetEvent = new[] { name + "Changed", "After" + name + "Changed", name == "Checked" ? "CheckedChange" : null }
                    .Where(n => n != null).Select(n => type.GetEvent(n)).FirstOrDefault(e => e != null);
            if (_targetEvent != null)
            {
                try
                {
                    _targetHandler = Delegate.CreateDelegate(_targetEvent.EventHandlerType, this,
                        typeof(MvxFullBinding).GetMethod(nameof(OnTargetEvent), BindingFlags.NonPublic | BindingFlags.Instance));
                    _targetEvent.AddEventHandler(target, _targetHandler);
                }
                catch (ArgumentException)
                {
                    Mvx.Warning("Binding: cannot listen to {0}.{1}", type.Name, _targetEvent.Name);
                }
            }
            else if (_isCommand)
                Mvx.Warning("Binding: {0} has no property, SetX method or event named {1}", type.Name, name);
        }

        public object DataContext
        {
            get { return _dataContext; }
            set
            {
                _dataContext = value;
                MvxMainThread.Run(Refresh);
            }
        }

        public void Dispose()
        {
            _disposed = true;
            UnsubscribeSource();
            if (_targetHandler != null)
                _targetEvent.RemoveEventHandler(_target, _targetHandler);
            if (_command != null)
                _command.CanExecuteChanged -= OnCanExecuteChanged;
        }

        /// <summary>Reads the path again from the DataContext, watching each step, and updates the target.</summary>
        private void Refresh()
        {
            if (_disposed)
                return;
            UnsubscribeSource();
            object value = _dataContext;
            _leafOwner = null;
            _leafProperty = null;
            for (var i = 0; i < _path.Length && value != null; i++)
            {
                if (_description.Mode != MvxBindingMode.OneTime)
                    Watch(value, _path[i]);
                var property = FindProperty(value.GetType(), _path[i]);
                if (property == null)
                    Mvx.Warning("Binding: {0} has no property {1}", value.GetType().Name, _path[i]);
                if (i == _path.Length - 1)
                {
                    _leafOwner = value;
                    _leafProperty = property;
                }
                value = property == null ? null : property.GetValue(value);
            }
            UpdateTarget(value);
        }

        /// <summary>The handler holds the binding weakly: a binding whose view has gone lets go of the source.</summary>
        private void Watch(object source, string propertyName)
        {
            var notifying = source as INotifyPropertyChanged;
            if (notifying == null)
                return;
            var weakBinding = new WeakReference<MvxFullBinding>(this);
            PropertyChangedEventHandler handler = null;
            handler = (sender, e) =>
            {
                if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != propertyName)
                    return;
                MvxFullBinding binding;
                if (weakBinding.TryGetTarget(out binding))
                    MvxMainThread.Run(binding.Refresh);
                else
                    notifying.PropertyChanged -= handler;
            };
            notifying.PropertyChanged += handler;
            _sourceSubscriptions.Add(() => notifying.PropertyChanged -= handler);
        }

        private void UnsubscribeSource()
        {
            foreach (var unsubscribe in _sourceSubscriptions)
                unsubscribe();
            _sourceSubscriptions.Clear();
        }

        private void UpdateTarget(object value)
        {
            var targetType = _targetProperty != null ? _targetProperty.PropertyType
                : _targetSetter != null ? _targetSetter.GetParameters()[0].ParameterType : typeof(ICommand);
            if (_description.Converter != null)
            {
                try
                {
                    value = _description.Converter.Convert(value, targetType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
                }
                catch (Exception e)
                {
                    Mvx.Warning("Binding {0}: {1} failed on {2}: {3}", _description.TargetName, _description.Converter.GetType().Name, value, e.Message);
                    value = null;
                }
            }
            if (_isCommand)
            {
                SetCommand(value as ICommand);
                return;
            }
            var wasUpdating = _updating;
            _updating = true;
            try
            {
                var converted = ConvertTo(value, targetType);
                if (_targetSetter != null)
                    _targetSetter.Invoke(_target, new[] { converted });
                else if (!(converted is string || converted is ValueType) || !Equals(converted, _targetProperty.GetValue(_target)))
                    _targetProperty.SetValue(_target, converted);
            }
            catch (Exception e)
            {
                Mvx.Error("Binding {0} of {1} failed: {2}", _description.TargetName, _target.GetType().Name, (e.InnerException ?? e).ToString());
            }
            finally
            {
                _updating = wasUpdating;
            }
        }

        /// <summary>A view's event: runs the command, or writes the changed property back to the source.</summary>
        private void OnTargetEvent(object sender, EventArgs e)
        {
            if (_isCommand)
            {
                if (_command != null && _command.CanExecute(_description.CommandParameter))
                    _command.Execute(_description.CommandParameter);
                return;
            }
            if (_updating || _leafProperty == null || !_leafProperty.CanWrite)
                return;
            _updating = true;
            try
            {
                var value = _targetProperty.GetValue(_target);
                if (_description.Converter != null)
                    value = _description.Converter.ConvertBack(value, _leafProperty.PropertyType, _description.ConverterParameter, CultureInfo.CurrentUICulture);
                _leafProperty.SetValue(_leafOwner, ConvertTo(value, _leafProperty.PropertyType));
            }
            catch (Exception ex)
            {
                Mvx.Warning("Binding {0}: setting {1} back failed: {2}", _description.TargetName, _description.SourcePath, (ex.InnerException ?? ex).Message);
            }
            finally
            {
                _updating = false;
            }
        }

        private void SetCommand(ICommand command)
        {
            if (_command != null)
                _command.CanExecuteChanged -= OnCanExecuteChanged;
            _command = command;
            if (_command != null)
                _command.CanExecuteChanged += OnCanExecuteChanged;
            OnCanExecuteChanged(this, EventArgs.Empty);
        }

        /// <summary>As in MvvmCross, a clicked view is enabled only while its command can execute.</summary>
        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            var enabled = _description.TargetName == "Click" ? FindProperty(_target.GetType(), "Enabled") : null;
            if (enabled != null && enabled.CanWrite)
                MvxMainThread.Run(() => enabled.SetValue(_target, _command != null && _command.CanExecute(_description.CommandParameter)));
        }

        /// <summary>The most derived public instance property of that name (a "new" one hides its base's).</summary>
        private static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
                if (property != null)
                    return property;
            }
            return null;
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(string))
                return System.Convert.ToString(value, CultureInfo.CurrentUICulture);
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying.IsEnum)
            {
                var name = value.ToString();
                string alias;
                if (!Enum.IsDefined(underlying, name) && EnumAliases.TryGetValue(name, out alias))
                    name = alias;
                return Enum.Parse(underlying, name, true);
            }
            return System.Convert.ChangeType(value, underlying, CultureInfo.CurrentUICulture);
        }
    }
}
