/*
 * Jitters a set of cameras around their recorded positions for half a second. SetCamera records
 * each camera's position. Every Update first puts each camera back there, then, while the timer
 * runs, adds a new random offset at most about 20 times a second. When the timer ends the
 * component disables itself, with the cameras left where they were recorded.
 */
using UnityEngine;
using System.Collections.Generic;

public class SC_shakeCamera : MonoBehaviour
{
    private float shakeTime = 0.5f;//震动时间
    private float fps = 20.0f;//震动帧率
    private float frameTime = 0;
    /// <summary>
    /// Stays empty until SetCamera is called, so Update does nothing before then.
    /// </summary>
    private Camera[] _cams = new Camera[0];
    /*****震动调试项****/
    private float _maxRange = 0.5f;//最大范围
    /*****注意，震动的位移一定要有某人值，不然镜头晃动后会混淆****/
    private List<Vector3> _camVec3 = null;
    void Start()
    {
    }

    public void SetCamera(Camera[] cams)
    {
        _camVec3 = new List<Vector3>();
        for (int i = 0; i < cams.Length; i++)
        {
            _camVec3.Add(cams[i].transform.position);
        }
        _cams = cams;
    }

    void Update()
    {
        for (int i = 0; i < _cams.Length; i++)
        {
            // Resetting first stops offsets from piling up. On frames that draw no new offset, the
            // cameras stay at their recorded positions.
            _cams[i].transform.position = _camVec3[i];
        }
        if (shakeTime > 0)
        {
            shakeTime -= Time.deltaTime;
            if (shakeTime <= 0)
            {
                //计时器到时
                //停止震动
                this.enabled = false;
            }
            else
            {
                frameTime += Time.deltaTime;
                if (frameTime > 1.0 / fps)
                {
                    frameTime = 0;
                    // Random.Range with int bounds excludes the upper one, so each R?X is 0 or 1
                    // and picks the sign. Each axis moves at most 0.5 * 0.25 / 2 = 0.0625 units.
                    float R1X = Random.Range(0, 2);
                    float R1 = Random.Range(0.0f, 0.25f);
                    float R2X = Random.Range(0, 2);
                    float R2 = Random.Range(0.0f, 0.25f);
                    float R3X = Random.Range(0, 2);
                    float R3 = Random.Range(0.0f, 0.25f);
                    foreach (var cam in _cams)
                    {
                        Transform camTran = cam.transform;
                        camTran.position = camTran.position + 
                        new Vector3(_maxRange * (R1X == 0 ? -1 : 1) * R1 / 2, 
                        _maxRange * (R2X == 0 ? -1 : 1) * R2 / 2,
                        _maxRange *(R3X == 0 ? -1 : 1) * R3 /2);
                    }
                }
            }
        }
    }
}
