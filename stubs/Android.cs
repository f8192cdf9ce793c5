// Stand-in for the Android device (AndroidJavaClass / AndroidJavaObject): a phone with no other app installed.
namespace UnityEngine {
	public class AndroidJavaObject {
		public T Call<T> (string methodName, params object[] args) {
			// The package manager finds no launch intent: no other app is installed.
			return methodName == "getPackageManager" ? (T)(object)new AndroidJavaObject () : default;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) { }
		public T GetStatic<T> (string fieldName) {
			return (T)(object)new AndroidJavaObject ();
		}
	}
}
