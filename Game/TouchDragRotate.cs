/*
 * Rotates the object around the world X and Z axes while the mouse drags it, and keeps turning
 * with decaying inertia after release. OnDrag records the latest mouse offsets and sets a
 * 40-degree limit. Update applies rotation scaled by Rigid while the object is within that limit.
 * Once the limit is passed, turning stops until the next drag. On release, the limit drops to 30,
 * and any rotation beyond it eases back toward identity.
 */
using UnityEngine;
using System.Collections.Generic;

public class TouchDragRotate:MonoBehaviour
{
    private bool onDrag; //是否按住状态  
    private float speed; //旋转速度 
    private float tempSpeed; //惯性临时速度  
    private float axisX; //x轴方向  
    private float axisZ; //z轴方向  
    private float cXY; //xy轴图标坐标  
    private float smooth;  //旋转渐变速度  
    private float tiltAngleX;  //x方向倾角  
    private float tiltAngleZ;  //z方向倾角  

    /// <summary>
    /// Set when the angle exceeds the limit; further rotation steps are blocked until OnDrag clears
    /// it.
    /// </summary>
    private bool isTurning;
    /// <summary>
    /// 40 degrees while dragging and 30 after release; it starts at zero before any drag.
    /// </summary>
    private float limit_angle;

    List<GameObject> logoList;

    void Awake()
    {
        gameObject.transform.rotation = Quaternion.identity; //旋转初始化  
        smooth = 0.6f; //惯性平滑度  
        speed = 1; //旋转速度   

        onDrag = false; //非拖动状态
    }

    void Start()
    {
        logoList = new List<GameObject>();
        // Expects six children, Logo_Building_0 through Logo_Building_5, under Logo.
        for(int i = 0; i <= 5; i++)
        {
           logoList.Add( gameObject.transform.Find("Logo/Logo_Building_" + i).gameObject);
        }
    }

    void Update()
    {
        onModelClick();
        float axisXDestination = axisX;
        float axisZDestination = axisZ;

        // The target is an Euler rotation built from the last drag offsets, and the angle from it
        // decides whether turning continues.
        Quaternion newDestination = Quaternion.Euler(axisXDestination, 0, axisZDestination);
        float angle = Quaternion.Angle(transform.rotation, newDestination);
        if(angle <= limit_angle)
        {
            if(isTurning)
                return;
            gameObject.transform.Rotate(new Vector3(axisX, 0, axisZ) * Rigid(), Space.World);
        }
        else
        {
            isTurning = true;
        }

        if (!Input.GetMouseButton(0)) //抬起回到原位状态
        {
            onDrag = false;     //脱离拖拽状态  
            if(angle > limit_angle)
            {
                newDestination = Quaternion.Euler(0, 0, 0);
                // The slerp fraction is divided by cXY, so a faster last drag returns more slowly.
                // For example, smooth 0.6, cXY 2 and deltaTime 0.016 give 0.0048 per frame.
                gameObject.transform.rotation = Quaternion.Slerp(transform.rotation, newDestination, Time.deltaTime * smooth / cXY);
            }
            limit_angle = 30f;
        }
    }
    void OnDrag(Vector2 delta)
    {
        isTurning = false;
        limit_angle = 40f;
        tiltAngleX = gameObject.transform.rotation.eulerAngles.x;
        tiltAngleZ = gameObject.transform.rotation.eulerAngles.z;
        onDrag = true; //拖动状态  
        axisX = -Input.GetAxis("Mouse X");//获得鼠标拖动偏移值    
        axisZ = -Input.GetAxis("Mouse Y");//获得鼠标拖动偏移值  
        cXY = Mathf.Sqrt(axisX * axisX + axisZ * axisZ);//计算坐标偏移  
        // Guards the later divisions by cXY when the mouse did not move.
        if (cXY == 0)
            cXY = 1;
    }

    void onModelClick()
    {
    }

    private float Rigid() //惯性算法  
    {
        if (onDrag)
        {
            tempSpeed = speed;
        }
        else
        {
            if (tempSpeed > 0)
            {
                // Inertia decays by smooth times deltaTime over cXY. With cXY 1 and deltaTime
                // 0.02, that is 0.012 per frame, so a speed of 1 reaches zero after roughly 84
                // frames and is then held at 0.
                tempSpeed -= smooth * Time.deltaTime / cXY;
            }
            else
            {
                tempSpeed = 0;
            }
        }
        return tempSpeed;
    }

}
