/*
 * Tapping the object captures the screen at the end of the frame and saves it as a timestamped PNG
 * in the persistent data folder. Outside the editor, it then starts an Android send intent
 * carrying a file URI to that image.
 */
using UnityEngine;
using System.Collections;
using System.IO;

public class Share : MonoBehaviour {
	
		/// <summary>
		/// Stops a second tap from starting another capture until the coroutine reaches its end.
		/// </summary>
		private bool isProcessing = false;

		void OnMouseDown(){
			if (!isProcessing) StartCoroutine (ShareScreenshot ());
		}
	
		public IEnumerator ShareScreenshot(){
			isProcessing = true;
	
			// ReadPixels needs the frame to be fully rendered, which waiting for the end of the
			// frame ensures.
			yield return new WaitForEndOfFrame ();
	
			//Create Screenshot
	
			Texture2D screenTexture = new Texture2D (Screen.width, Screen.height, TextureFormat.RGB24, true);
	
			screenTexture.ReadPixels (new Rect (0f, 0f, Screen.width, Screen.height), 0, 0);
	
			screenTexture.Apply ();
	
			byte[] dataToSave = screenTexture.EncodeToPNG ();
			Destroy (screenTexture);
	
			// The timestamp has one-second resolution, so two captures in the same second write to
			// the same file.
			string destination = Path.Combine (Application.persistentDataPath, System.DateTime.Now.ToString ("yyyy-MM-dd-HHmmss") + ".png");
	
			File.WriteAllBytes (destination, dataToSave);
		// The Android Java bridge calls below are skipped in the editor. The PNG is still written
		// there.
		if (!Application.isEditor) {
						AndroidJavaClass intentClass = new AndroidJavaClass ("android.content.Intent");
	
						AndroidJavaObject intentObject = new AndroidJavaObject ("android.content.Intent");
	
						intentObject.Call<AndroidJavaObject> ("setAction", intentClass.GetStatic<string> ("ACTION_SEND"));
	
	
	
						AndroidJavaClass uriClass = new AndroidJavaClass ("android.net.Uri");
	
						AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject> ("parse", "file://" + destination);
	
	
	
						intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string> ("EXTRA_STREAM"), uriObject);
	
						intentObject.Call<AndroidJavaObject> ("setType", "image/png");
	
		
						AndroidJavaClass unity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
	
						AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject> ("currentActivity");
	
						// Passes the send intent to Unity's current activity so the system can
						// route the image to a receiving app.
						currentActivity.Call ("startActivity", intentObject);
			}
	
			isProcessing = false;

	}
}
