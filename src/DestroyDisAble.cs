using UnityEngine;

/// <summary>
/// 오브젝트 비활성화를 통해 자신을 Destroy 시켜야 할 때
/// 사용합니다.
/// </summary>
public class DestroyDisAble : MonoBehaviour
{
    /// <summary>
    /// Turning the object off is enough to destroy it, so it cannot be shown again after it is
    /// hidden.
    /// </summary>
    void OnDisable()
    {
        Destroy(this.gameObject);
    }
}
