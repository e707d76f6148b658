using UnityEngine;

public class FSCMainScript : MonoBehaviour
{
    private static FSCMainScript instance;

    private CaptureAndSave snapShot;

    public GameObject btn;
    
    /// <summary>
    /// The scene instance once its Start has run. Before that, a new MonoBehaviour from new is
    /// detached from any GameObject.
    /// </summary>
    public static FSCMainScript Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new FSCMainScript();
            }
            return instance;
        }
    }

// Use this for initialization
    void Start()
    {
        instance = this;
        snapShot = FindObjectOfType(typeof(CaptureAndSave)) as CaptureAndSave;
        AdsHandler.Instance.loadAndroidNative();
    }

    public void CaptureButtonUp()
    {
        Debug.Log("hello");
        CaptureScreen();
      
    }

    public void disableButtons()
    {
        Debug.Log("btn hide");
        btn.SetActive(false);
    }

    public void enableButtons()
    {
        Debug.Log("btn visible");
        btn.SetActive(true);
    }

    public void CaptureScreen()
    {
        Debug.Log("hello");

        // Buttons are hidden first so they stay out of the screenshot; screenShotCapture shows
        // them again.
        disableButtons();
        AdsHandler.Instance.loadAndroidNative1();

        snapShot.CaptureAndSaveToAlbum();

        // The toast is shown right after the capture call, not after the file is written.
        AdsHandler.Instance.obj.Call("showToast", "Image saved successfully !");
       

        AdsHandler.Instance.obj.Call("showProgressDialog", new object[] { "FinalSceneObject" });

        
        
        // persistentDataPath lacks a trailing separator, so one is put before the name, e.g.
        // "/data/files/Game.png".
        string directoryName = Application.persistentDataPath + "/" + ConsoliAds.Instance.productName + ".png";

        // The file is written at the end of the frame, later than this call returns.
        Application.CaptureScreenshot(directoryName);
    }

    public void screenShotCapture()
    {

        // Must match the path built in CaptureScreen, or savePhoto gets a file that was never
        // written.
        string directoryName = Application.persistentDataPath + "/" + ConsoliAds.Instance.productName + ".png";

        //Android call
        Debug.Log("call back  of capture screenshot");

        AdsHandler.Instance.loadAndroidNative1();
        AdsHandler.Instance.obj.Call("savePhoto", directoryName);
        AdsHandler.Instance.loadAndroidNative1();
        AdsHandler.Instance.obj.Call("showToast", "Image saved successfully !");
        enableButtons();
    }
    
}
