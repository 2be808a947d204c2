using System;
using System.ComponentModel;
using System.Reflection;
using Flekosoft.Common;
using Flekosoft.Common.Logging;
using Melbevik.Common;
using Melbevik.Common.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Melbevik.Core.Client
{
	/// <summary>
	/// Class containing references to entities.
	/// </summary>
	public class DynamicEntityReference : PropertyChangedErrorNotifyDisposableBase, IDynamicEntityReference
	{
		/// <summary>
		/// Occurs when [was reset to default event].
		/// </summary>
		public event EventHandler WasResetToDefaultEvent;

		#region IDynamicEntityReference Members
		private bool _isStatic;
		private readonly IEntity _parentEntity;
		private readonly string _referenceName;
		private Guid _currentEntity;
		private Guid _defaultEntity;
		private int _resetTimeoutMs;
		/// <summary>
		/// Gets or sets a value indicating whether this instance is static.
		/// </summary>
		/// <value><c>true</c> if this instance is static otherwise, <c>false</c>.</value>
		public bool IsStatic
		{
			get => _isStatic;
			set
			{
				if (_isStatic != value)
				{
					_isStatic = value;
					OnPropertyChangedInternal("IsStatic");
				}
			}
		}

		/// <summary>
		/// Gets the current entity GUID.
		/// </summary>
		/// <value>The current entity guid.</value>
		public Guid CurrentEntity
		{
			get => _currentEntity;
			set
			{
				if (IsStatic)
				{
					return;
				}

				if (_currentEntity != value)
				{
					_currentEntity = value;
					OnPropertyChangedInternal("CurrentEntity");
				}
			}
		}

		/// <summary>
		/// Gets the default entity GUID.
		/// </summary>
		/// <value>The default entity guid.</value>
		public Guid DefaultEntity
		{
			get => _defaultEntity;
			set
			{
				if (_defaultEntity != value)
				{
					_defaultEntity = value;
					OnPropertyChangedInternal("DefaultEntity");
				}
			}
		}

		/// <summary>
		/// Gets the reset timeout in milliseconds. Setting to zero will disable timeout and the referenced entity must be set manually.
		/// </summary>
		/// <value>The reset timeout in milliseconds.</value>
		public int ResetTimeoutMs
		{
			get => _resetTimeoutMs;
			set
			{
				if (_resetTimeoutMs != value)
				{
					_resetTimeoutMs = value;
					OnPropertyChangedInternal("ResetTimeoutMs");
				}
			}
		}

		#endregion

		internal DynamicEntityReference(IEntity parentEntity, string referenceName)
		{
			_parentEntity = parentEntity;
			_referenceName = referenceName;
			LogLevel = Flekosoft.Common.Logging.LogRecordLevel.Critical;
		}

		internal void SetValueInternal(string name, object value)
		{
			string fieldName = "_" +
			                   name.Substring(0, 1).ToLowerInvariant() +
			                   name.Substring(1);
			FieldInfo field = GetFieldInfo(GetType(), fieldName);
			if (field == null)
			{
				return;
			}

			field.SetValue(this, value);
			OnPropertyChanged(name);
		}

		protected internal void CheckAndUpdateProperty(JObject state, string propertyName)
		{
			if (state.ContainsKey(propertyName))
			{
				PropertyInfo property = GetType().GetProperty(propertyName);
				if (property == null)
				{
					return;
				}

				JToken value = state.GetValue(propertyName);
				if (value == null)
				{
					return;
				}

				object val = value.ToObject(property.PropertyType, JsonSerializer.Create());
				SetValueInternal(propertyName, val);
			}
		}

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
		/// Occurs when [property changed internal].
		/// </summary>
		public event PropertyChangedEventHandler PropertyChangedInternal;

		/// <summary>
		/// Raises the <see cref="PropertyChangedInternal"/> event.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected void OnPropertyChangedInternal(string propertyName)
		{
			PropertyChangedInternal?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public override string ToString()
		{
			string currentEntityString = CurrentEntity.ToString();
			IEntity entity = EntityManager.Instance.FindEntity(CurrentEntity);
			if (entity != null)
			{
				currentEntityString = entity.Name;
			}
			if (currentEntityString == Guid.Empty.ToString())
			{
				currentEntityString = "Empty";
			}
			string defaultEntityString = DefaultEntity.ToString();
			entity = EntityManager.Instance.FindEntity(DefaultEntity);
			if (entity != null)
			{
				defaultEntityString = entity.Name;
			}
			if (defaultEntityString == Guid.Empty.ToString())
			{
				defaultEntityString = "Empty";
			}
			string result = string.Format("{0}: Is static: {1}, Current entity: {2}", _referenceName, IsStatic, currentEntityString);
			if (!IsStatic)
			{
				result = result + " Default entity " + defaultEntityString;
			}
			return result;
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				PropertyChangedInternal = null;
			}
			base.Dispose(disposing);
		}
	}
}
