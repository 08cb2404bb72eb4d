/*
 * Component with empty Start and OnGUI, so it does nothing.
 */
using UnityEngine;

public class loadscene : MonoBehaviour
{
    #region Public Methods
    void Start()
    {

    }

    private void OnGUI()
    {

    }
    #endregion
}
