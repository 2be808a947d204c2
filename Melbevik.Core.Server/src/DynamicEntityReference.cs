/*
 * Holds a reference to an entity by Guid: a current entity, and a default entity it falls back to.
 * While the reference is not static, every change of CurrentEntity or ResetTimeoutMs restarts a
 * System.Timers.Timer. When that timer fires and the current entity differs from the default, the
 * reference is set back to the default and WasResetToDefaultEvent is raised. Values applied
 * through CheckAndUpdateProperty and SetValueInternal write the backing fields by reflection. That
 * path skips the setters' static check, logging and timer restart. Names used in log text are
 * looked up through EntityManager.Instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Timers;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Server
{
    public class DynamicEntityReference : PropertyChangedErrorNotifyDisposableBase, IDynamicEntityReference
    {
        private bool _isStatic;

        public bool IsStatic
        {
            get
            {
                return _isStatic;
            }
            set
            {
                if (_isStatic != value)
                {
                    AppendDebugLogMessage($"{_parentEntity}.{_referenceName}.{nameof(IsStatic)} was changed from {_isStatic} to {value}");
                    _isStatic = value;
                    OnPropertyChanged(nameof(IsStatic));
                }
            }
        }

        private Guid _currentEntity;

        public Guid CurrentEntity
        {
            get 
            {
                return _currentEntity;
            }
            set
            {
                // A static reference refuses the change: it logs an error and keeps the old value,
                // with no exception thrown.
                if (IsStatic)
                {
                    AppendLogMessage(new LogRecord(DateTime.Now, new List<string> {$"{_parentEntity}: {_referenceName} is static so Current {_referenceName} can't be changed"}, LogRecordLevel.Error));
                    return;
                }
                if (_currentEntity != value)
                {
                    // The old and new values are only used for the log line. A value is shown
                    // through the found entity's ToString, otherwise as its Guid, and Guid.Empty
                    // is written as "Empty".
                    var oldValueString = CurrentEntity.ToString();
                    var entity = EntityManager.Instance.FindEntity(CurrentEntity);
                    if (entity != null)
                    {
                        oldValueString = entity.ToString();
                    }
                    if (oldValueString == Guid.Empty.ToString())
                    {
                        oldValueString = "Empty";
                    }

                    var newValueString = value.ToString();
                    entity = EntityManager.Instance.FindEntity(value);
                    if (entity != null)
                    {
                        newValueString = entity.ToString();
                    }
                    if (newValueString == Guid.Empty.ToString())
                    {
                        newValueString = "Empty";
                    }
                    AppendDebugLogMessage($"{_parentEntity}.{_referenceName}.{nameof(CurrentEntity)} was changed from {oldValueString} to {newValueString}");
                    _currentEntity = value;
                    OnPropertyChanged(nameof(CurrentEntity));
                    // Restarting after the change means the countdown always runs from the most
                    // recent switch.
                    RestartTimer();
                }
            }
        }
        private Guid _defaultEntity;

        public Guid DefaultEntity
        {
            get
            {
                return _defaultEntity;
            }
            set
            {
                if (_defaultEntity != value)
                {
                    var oldValueString = DefaultEntity.ToString();
                    var entity = EntityManager.Instance.FindEntity(DefaultEntity);
                    if (entity != null)
                    {
                        oldValueString = entity.ToString();

                    }
                    if (oldValueString == Guid.Empty.ToString())
                    {
                        oldValueString = "Empty";
                    }

                    var newValueString = value.ToString();
                    entity = EntityManager.Instance.FindEntity(value);
                    if (entity != null)
                    {
                        newValueString = entity.ToString();
                    }
                    if (newValueString == Guid.Empty.ToString())
                    {
                        newValueString = "Empty";
                    }
                    AppendDebugLogMessage($"{_parentEntity}.{_referenceName}.{nameof(DefaultEntity)} was changed from {oldValueString} to {newValueString}");
                    _defaultEntity = value;
                    OnPropertyChanged(nameof(DefaultEntity));
                }
            }
        }

        /// <summary>
        /// The timeout is in milliseconds. It must be zero or positive, and zero switches automatic
        /// reset off.
        /// </summary>
        private int _resetTimeoutMs;
        public int ResetTimeoutMs 
        { 
            get
            {
                return _resetTimeoutMs;
            }
            set
            {
                if (_resetTimeoutMs != value)
                {
                    // RestartTimer takes the same lock again. Monitor locks are reentrant, so this
                    // nesting does not deadlock.
                    lock (_resetTimerSyncObject)
                    {
                        AppendDebugLogMessage($"{_parentEntity}.{_referenceName}.{nameof(ResetTimeoutMs)} was changed from {_resetTimeoutMs} to {value}");
                        _resetTimeoutMs = value;
                        OnPropertyChanged(nameof(ResetTimeoutMs));
                        RestartTimer();
                    }
                }
            } 
        }

        /// <summary>
        /// This field is replaced on every restart and is null while no countdown exists.
        /// </summary>
        private Timer _resetTimer;

        public event EventHandler WasResetToDefaultEvent;

        private readonly IEntity _parentEntity;
        private readonly string _referenceName;

        private readonly object _resetTimerSyncObject = new object();

        internal DynamicEntityReference(IEntity parentEntity, string referenceName)
        {
            _referenceName = referenceName;
            _parentEntity = parentEntity;
            // The field already defaults to false, so this assignment causes no log entry or
            // notification.
            IsStatic = false;
        }

        /// <summary>
        /// Turns a public name into its backing field name; for example, "CurrentEntity" becomes
        /// "_currentEntity". It then writes that field and raises PropertyChanged under the public
        /// name. If no field is found, nothing happens. The value must be assignable to the field's
        /// type.
        /// </summary>
        internal void SetValueInternal(string name, object value)
        {
            var propertyName = "_" + char.ToLowerInvariant(name[0]) + name.Substring(1);
            FieldInfo fieldInfo = GetFieldInfo(GetType(), propertyName);
            if (fieldInfo != null)
            {
                fieldInfo.SetValue(this, value);
                OnPropertyChanged(name);
            }
        }

        /// <summary>
        /// Converts the token to the public property's type with a default JsonSerializer, then
        /// stores it through SetValueInternal. A key the payload lacks, or a property the type
        /// lacks, is ignored.
        /// </summary>
        protected internal void CheckAndUpdateProperty(JObject state, string propertyName)
        {
            if (state.ContainsKey(propertyName))
            {
                var targetProperty = GetType().GetProperty(propertyName);
                if (targetProperty == null) return;
                var jToken = state.GetValue(propertyName);
                if (jToken == null) return;
                var value = jToken.ToObject(targetProperty.PropertyType, JsonSerializer.Create());

                SetValueInternal(propertyName, value);
            }
        }

        /// <summary>
        /// GetField with NonPublic does not return private fields declared in base classes. The
        /// method therefore walks up BaseType until it finds the field or runs out of types.
        /// </summary>
        private FieldInfo GetFieldInfo(Type t, string fieldName)
        {
            FieldInfo fieldInfo = t.GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic);
            if (fieldInfo != null)
            {
                return fieldInfo;
            }

            if (t.BaseType != null)
            {
                return GetFieldInfo(t.BaseType, fieldName);
            }

            return null;
        }

        /// <summary>
        /// Does nothing after disposal. Otherwise it disposes any running timer and, for a non-zero
        /// timeout, starts a fresh one. For example, with a timeout of 30000 and changes at 0 s and
        /// 10 s, the reset falls due at about 40 s.
        /// </summary>
        internal void RestartTimer()
        {
            if (IsDisposed) return;
            lock (_resetTimerSyncObject)
            {
                if (_resetTimer != null)
                {
                    _resetTimer.Stop();
                    _resetTimer.Dispose();
                    _resetTimer = null;
                }

                if (_resetTimeoutMs != 0)
                {
                    _resetTimer = new Timer(_resetTimeoutMs);
                    _resetTimer.Elapsed += _resetTimer_Elapsed;

                    _resetTimer.Start();
                    AppendDebugLogMessage($"{_parentEntity}: Reset to default {_referenceName} timer was restarted");
                }
                else
                {
                    AppendDebugLogMessage($"{_parentEntity}: Reset to default {_referenceName} timer was stopped");
                }
            }
        }

        /// <summary>
        /// Elapsed runs on a thread-pool thread, and the lock keeps it from overlapping
        /// RestartTimer. Setting CurrentEntity here restarts the timer again. One more countdown
        /// then runs, finds the current and default entities equal, and only stops itself.
        /// </summary>
        private void _resetTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (_resetTimerSyncObject)
            {
                if (!IsStatic)
                {
                    if (CurrentEntity != DefaultEntity)
                    {
                        CurrentEntity = DefaultEntity;
                        WasResetToDefaultEvent?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
            ((Timer)sender).Stop();
            AppendDebugLogMessage($"{_parentEntity}: Reset to default {_referenceName} timer was elapsed and stopped");
        }

        /// <summary>
        /// Shows entity names rather than their ToString output. The default entity is listed only
        /// when the reference is not static.
        /// </summary>
        public override string ToString()
        {
            var currentEntityString = CurrentEntity.ToString();
            var entity = EntityManager.Instance.FindEntity(CurrentEntity);
            if (entity != null)
            {
                currentEntityString = entity.Name;
            }
            if (currentEntityString == Guid.Empty.ToString())
            {
                currentEntityString = "Empty";
            }

            var defaultEntityString = DefaultEntity.ToString();
            entity = EntityManager.Instance.FindEntity(DefaultEntity);
            if (entity != null)
            {
                defaultEntityString = entity.Name;
            }
            if (defaultEntityString == Guid.Empty.ToString())
            {
                defaultEntityString = "Empty";
            }
            var result = $"{_referenceName}: Is static: {IsStatic}, Current entity: {currentEntityString}";
            if (!IsStatic)
            {
               result = $"{result} Default entity {defaultEntityString}";
            }

            return result;
        }

        /// <summary>
        /// Stops and releases the timer under the same lock used for restarts, then drops every
        /// WasResetToDefaultEvent subscriber.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (_resetTimerSyncObject)
                {
                    if (_resetTimer != null)
                    {
                        _resetTimer.Stop();
                        _resetTimer.Dispose();
                        _resetTimer = null;
                    }
                }
                WasResetToDefaultEvent = null;
            }
            base.Dispose(disposing);
        }
    }
}
