using UnityEngine;
//because we are using the scene manager to change seens, we need to load engine to do this correctly 
using UnityEngine.SceneManagement;

public class BtnManager : MonoBehaviour {
 
    // we are looking for the specific scene name. make sure it is the same in the level call function

    public void NewBtn(string newGameLevel)
    {
        // The name must match a scene added to the build, or nothing loads.
        SceneManager.LoadScene(newGameLevel);
    }
}
