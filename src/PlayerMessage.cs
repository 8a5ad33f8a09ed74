/*
 * Does nothing at runtime; its Start and Update bodies are empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerMessage : MonoBehaviour
{
    void Start()
    {

    }

    void Update()
    {

    }
}
