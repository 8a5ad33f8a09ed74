using UnityEngine;

/// <summary>
/// Has no behaviour; Unity calls its empty Start and Update.
/// </summary>
public class ItemPrintScript : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
