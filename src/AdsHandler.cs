/*
 * Wraps a native Android ads class behind a lazily created singleton. Each load method rebinds
 * adTest, _adTestObj and obj to a Java class, so obj points to whichever class was loaded last.
 * CheckInstalledApp reloads before calling through obj for this reason.
 */
using UnityEngine;

public class AdsHandler
{
    private static AdsHandler instance;

	public AndroidJavaClass adTest;
	public AndroidJavaObject _adTestObj;
	public AndroidJavaObject obj;

    private AdsHandler() { }

    /// <summary>
    /// The object is created on first access, and the private constructor leaves this getter as the
    /// only source.
    /// </summary>
    public static AdsHandler Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new AdsHandler();
            }
            return instance;
        }
    }


		void Start () 
		{
				
		}
		
		void Update ()
		{

		}



	public void InitializeAds()
	{
		loadAndroidNative();
	}	
	
	public void CheckInstalledApp(string AppPackage)
	{
		loadAndroidNative();
		
		obj.Call("CheckInstalledApp",AppPackage);
	}
	
	
	public void loadAndroidNative()
	{
			Debug.Log("LOAD ECLIPSE JAR FILE");
		adTest = new AndroidJavaClass("com.plum.androidlib.AdsClass");
		// The static instance method is called before the _instance field is read, so the field is
		// read after that call has run.
		_adTestObj = adTest.CallStatic<AndroidJavaObject>("instance");
		obj = adTest.GetStatic<AndroidJavaObject>("_instance");
		
	}
	
	public void loadAndroidNative1()
	{
			Debug.Log("LOAD ECLIPSE JAR FILE");
		adTest = new AndroidJavaClass("com.appnanny.AdsClass1");
		_adTestObj = adTest.CallStatic<AndroidJavaObject>("instance");
		obj = adTest.GetStatic<AndroidJavaObject>("_instance");
		
	}


}
