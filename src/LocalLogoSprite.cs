/*
 * Serves logo sprites through current. Every Awake overwrites current, so the last instance loaded
 * wins.
 */
using UnityEngine;

public class LocalLogoSprite : MonoBehaviour
{

    public Sprite[] LogoList;

    public static LocalLogoSprite current;
    private void Awake()
    {
        current = this;
    }

    public Sprite GetLogoImage(int iIndex)
    {
        // Indexes directly; an index outside LogoList throws.
        return LogoList[iIndex];
    }

    // Update is called once per frame
    void Update()
    {

    }
}
