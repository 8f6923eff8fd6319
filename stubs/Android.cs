// Stand-in for Unity's bridge to Android Java (AndroidJavaClass, AndroidJavaObject). There is no Android
// here: each call prints what it would have called, with its arguments, and returns nothing.
using System;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		protected readonly string className;

		public AndroidJavaObject(string className) { this.className = className; }

		public T GetStatic<T>(string fieldName) where T : AndroidJavaObject
		{
			return (T)new AndroidJavaObject(className + "." + fieldName);
		}

		public void Call(string methodName, params object[] args) { Print(methodName, args); }
		public T Call<T>(string methodName, params object[] args) { Print(methodName, args); return default(T); }
		public void CallStatic(string methodName, params object[] args) { Print(methodName, args); }

		void Print(string methodName, object[] args)
		{
			Debug.Log("Android: " + className + "." + methodName + "(" + string.Join(", ", args.Select(a => a is string ? "\"" + a + "\"" : a)) + ")");
		}

		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
