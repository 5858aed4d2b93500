/*
 * Applies nine-value presets to the 3D model camera held by FirstSceneController._modelCamera.
 * Index 0-2 set position, 3-5 Euler angles, 6 field of view, 7 near plane and 8 far plane.
 * AdjustUIModleCamera ignores null and passes the rest to SetUIModel, which activates the camera
 * and records the preset in ThisAngle. Disable3DCamera hides the camera and clears ThisAngle.
 */
using UnityEngine;

public static class CameraUtils
{
    /// <summary>
    /// Each preset follows the nine-slot layout read by SetUIModel.
    /// </summary>
    public static float[] ANGLE2 = new float[] { -7.9274f, 2.22485f, 0.733f, 7.371983f, 89.14716f, 0f, 39f, 1f, 60f };
    public static float[] ANGLE3 = new float[] { -8, 3.38f, 0.05f, 19.54f, 90f, 0f, 50f, 1f, 60f };
    public static float[] ANGLE4 = new float[] { -7.7f, 3.5f, 0.1f, 22f, 90f, 0f, 50f, 1f, 60f };
    public static float[] ANGLE5 = new float[] { -7.6f, 3.4f, 0.1f, 23, 90f, 0f, 50f, 1f, 60f };
    public static float[] ANGLE6 = new float[] { -8.07f, 4.73f, 0.11f, 31.74f, 90f, 0f, 50f, 1f, 60f };

    public static float[] ANGLE7 = new float[] { 0, 278.7f, -251.62f, 0, 0, 0, 45, 0.01f, 429.3f };

    /// <summary>
    /// Holds the array last applied by SetUIModel, or null after Disable3DCamera.
    /// </summary>
    public static float[] ThisAngle = null;

    /// <summary>
    /// 调整3D摄像机参数
    /// </summary>
    /// <param name="angle">参数列表，共9项</param>
    public static void AdjustUIModleCamera(float[] angle)
    {
        if (angle == null) return;
        SetUIModel(angle);
    }

    //通过配置文件，设置摄像机属性
    private static void SetUIModel(float[] angle)
    {
        Camera _camera = FirstSceneController._modelCamera;
        // Without a model camera nothing happens, and ThisAngle keeps its previous value.
        if (_camera == null) return;
        _camera.gameObject.SetActive(true);
        // Stores the caller's array reference itself, so later edits to that array show through
        // ThisAngle.
        ThisAngle = angle;
        ///摄像机位置
        Vector3 newPos = new Vector3(angle[0], angle[1], angle[2]);
        ///摄像机偏转，X-Pitch平视角（是上下），Y-Yaw偏航（左右），Z-Roll翻滚（用不到）
        Quaternion newA = Quaternion.Euler(angle[3], angle[4], angle[5]);
        float fov = angle[6];//视野
        float ncp = angle[7];//近面
        float fcp = angle[8];//远面

        ///设置３Ｄ摄像机位置
        _camera.transform.position = newPos;
        ///先将参数转换成四元数，然后再设置角度
        _camera.transform.rotation = newA;
        ///视野
        _camera.camera.fieldOfView = fov;
        ///近平面
        _camera.camera.nearClipPlane = ncp;
        ///远平面
        _camera.camera.farClipPlane = fcp;
    }

    public static void Disable3DCamera()
    {
        Camera _camera = FirstSceneController._modelCamera;
        _camera.gameObject.SetActive(false);
        // Clearing the preset lets callers tell that no 3D camera setup is active.
        ThisAngle = null;
    }
}
