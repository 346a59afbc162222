/*
 * Turns a character's head and spine1 bone toward a camera each frame, on top of the pose the
 * animation has already set. Init must run first: it finds the head, spine1 and spine bones by
 * name under this object and measures a fixed roll correction for the head. LateUpdate uses
 * CalculateDir to pair each bone's local up axis with the direction to the camera, turns those
 * pairs into delta rotations, and eases toward them from the rotations it stored last frame. The
 * spine bone is only measured, to decide whether the other two follow; SetEnabled(false) drops the
 * stored rotations.
 */
using UnityEngine;

public class HeadLookAtCamera : MonoBehaviour
{
    [HideInInspector]
    public float targetSpeed = 3;
    [HideInInspector]
    public Vector2 headAngleLimit = new Vector2(70, 35);//分别限制了x轴y轴旋转
    [HideInInspector]
    public float spine1AnglePercent = 0.4f;//角度年influence，用于当相机正面角色时，减少角色转身朝向相机的角度

    bool quatInitFlag = false;
    private Quaternion lastHeadQuaternion = Quaternion.identity;
    private Quaternion lastSpine1Quaternion = Quaternion.identity;
    /// <summary>
    /// Rotation about forward by minus the tilt of the head's up axis out of the horizontal. It is
    /// applied last and on the right, so it acts in the head's local frame.
    /// </summary>
    private Quaternion headDefualtYAxisOffset = Quaternion.identity;//主要用于补偿头骨骼初始z轴方向与模型三个空间内正方向叉乘所得方向差异

    private Transform head;
    private Transform spine1;
    private Transform spine;
    private Camera cameraNode;
    private bool isEnabled = true;  // intended to be set externally, allow detaching this component 

    public void SetEnabled(bool e)
    {
        isEnabled = e;
        if (!e)
        {
            // Makes LateUpdate reseed the smoothing from the current pose instead of easing from a
            // stale rotation.
            quatInitFlag = false;
        }
    }

    /// <summary>
    /// Init the specified camera and headBoneName.
    /// </summary>
    /// <param name="camera">Camera.</param>
    /// <param name="headBoneName">Head bone name. use "Bip01 Head" as default name.</param>
    public void Init(Camera camera, string headBoneName = "Bip01 Head", string spine1BoneName = "Bip01 Spine1", string spineBoneName = "Bip01 Spine")
    {
        cameraNode = camera;
        // A name that is not found leaves the field as it was; LateUpdate does nothing while head,
        // spine1 or the camera is missing.
        FindChildDeep(transform, headBoneName, ref head);
        FindChildDeep(transform, spine1BoneName, ref spine1);
        FindChildDeep(transform, spineBoneName, ref spine);

        headDefualtYAxisOffset = SaveDefaultOffset(head);

        if (!head || !spine1 || !spine)
        {
            Debug.LogError("Can not find bone with name:" + headBoneName);
        }

        if (!camera)
        {
            Debug.LogError("Camera is null!");
        }
    }

    private Quaternion SaveDefaultOffset(Transform node)
    {
        if (node)
        {
            // tail minus position is the bone's local up axis in world space, and the flat copy
            // drops its height, so the angle between them is the tilt. Vector3.Angle is unsigned,
            // so 30 degrees up and 30 degrees down both give -30.
            Vector3 tail = node.TransformPoint(Vector3.up);
            Vector3 rigtNode = tail - node.position;
            Vector3 rightNodeFlat = new Vector3(tail.x, node.transform.position.y, tail.z) - node.position;
            float yAxisAngle = -Vector3.Angle(rigtNode, rightNodeFlat);
            return Quaternion.AngleAxis(yAxisAngle, Vector3.forward);
        }
        return Quaternion.identity;
    }

    private void FindChildDeep(Transform parent, string searchName, ref Transform result)
    {
        // Depth-first: a match stops the search below it, but siblings are still searched, so with
        // repeated names the last match wins.
        if (parent.name == searchName)
        {
            result = parent;
            return;
        }

        for (int i = 0; i < parent.childCount; ++i)
        {
            Transform child = parent.GetChild(i);
            FindChildDeep(child, searchName, ref result);
        }
    }

    private void CalculateDir(Transform node, Camera cam, bool isHorizontal, ref Vector3 selfDir, ref Vector3 dirToCamera, float percentAngle = 1)
    {
        if (node && cam)
        {
            Vector3 tail = node.TransformPoint(Vector3.up);
            if (isHorizontal)
            {
                tail.y = node.position.y;
                selfDir = tail - node.position;
                dirToCamera = new Vector3(cam.gameObject.transform.position.x, node.position.y, cam.gameObject.transform.position.z) - node.position;
            }
            else
            {
                // Z 方向实际为 mesh 的 Y 方向
                selfDir = tail - node.position;
                // Vertical mode folds both vectors into the XY plane, with x as horizontal length
                // and y as height, so they differ only in pitch. A level bone with the camera 4
                // away and 3 up gives (1,0,0) against (4,3,0), about 37 degrees.
                Vector2 testDir = new Vector2(selfDir.x, selfDir.z);
                selfDir.x = testDir.magnitude;
                selfDir.z = 0;
                Vector2 camDir = new Vector2(cam.gameObject.transform.position.x - node.position.x, cam.gameObject.transform.position.z - node.position.z);
                dirToCamera = new Vector3(camDir.magnitude, cam.gameObject.transform.position.y, 0) - new Vector3(0, node.position.y, 0);
            }
            // A percentAngle below 1 swings the camera direction back toward the bone's own, which
            // shrinks the turn FromToRotation produces.
            dirToCamera = Vector3.Slerp(selfDir, dirToCamera, percentAngle);
        }
    }

    // Update is called once per frame
    void LateUpdate()
    {
        if (!isEnabled)
        {// 外部设置了不激活
            return;
        }

        if (head && spine1 && cameraNode)
        {
            if (!quatInitFlag)
            {
                lastHeadQuaternion = head.rotation;
                lastSpine1Quaternion = spine1.rotation;
                quatInitFlag = true;
            }

            Vector3 headDir_selfX = Vector3.zero;
            Vector3 headDir_camX = Vector3.zero;
            Vector3 headDir_selfY = Vector3.zero;
            Vector3 headDir_camY = Vector3.zero;
            Vector3 spine1Dir_self = Vector3.zero;
            Vector3 spine1Dir_cam = Vector3.zero;
            Vector3 spine1Dir_selfY = Vector3.zero;
            Vector3 spine1Dir_camY = Vector3.zero;
            Vector3 spineDir_self = Vector3.zero;
            Vector3 spineDir_cam = Vector3.zero;

            //获取方向，因传入的是相机，所以应该注意左边y为角角色方向，z为总方向-averageSelfDir
            CalculateDir(spine, cameraNode, true, ref spineDir_self, ref spineDir_cam);
            CalculateDir(spine1, cameraNode, true, ref spine1Dir_self, ref spine1Dir_cam, spine1AnglePercent);
            CalculateDir(spine1, cameraNode, false, ref spine1Dir_selfY, ref spine1Dir_camY, 1);

            //计算身体y轴方向相对头部的角度，可用于限制头部y轴转向角度
            float headToSpineAngle = Vector3.Angle(spineDir_self, spineDir_cam);

            //第2.1步
            //获取从当前y轴方向到目标y轴方向的转向量，左乘当前旋转
            Quaternion spine1DeltaRot = Quaternion.FromToRotation(spine1Dir_self, spine1Dir_cam);
            //让他直接转向目标指向
            Quaternion spine1TargetRot = spine1.rotation;
            //如果头部相对身体角度过大，则不做头转向处理，直接指向身体前方；否则，则头部转向相机
            if (headToSpineAngle <= headAngleLimit.x)
            {
                // FromToRotation gives a world-space delta, so it goes on the left of the world
                // rotation.
                spine1TargetRot = spine1DeltaRot * spine1.rotation;
            }
            // Easing starts from last frame's stored value, not the animated pose; Quaternion.Lerp
            // clamps t, so a frame longer than 1/targetSpeed seconds snaps to the target. spine1
            // is set before the head is measured, so the head's pairs see the new spine1 pose when
            // the head moves with it.
            lastSpine1Quaternion = Quaternion.Lerp(lastSpine1Quaternion, spine1TargetRot, Time.deltaTime * targetSpeed);
            spine1.rotation = lastSpine1Quaternion;

            //计算身体z轴方向相对头部的角度，可用于限制头部z轴转向角度
            float spine1toCamYAngle = Vector3.Angle(spine1Dir_selfY, spine1Dir_camY);

            //第2.2步
            //最终计算头转向代码逻辑，分别计算y轴方向与z轴方向头部骨骼旋转量，并对盖素旋转进行补偿
            CalculateDir(head, cameraNode, true, ref headDir_selfX, ref headDir_camX);
            CalculateDir(head, cameraNode, false, ref headDir_selfY, ref headDir_camY);
            // The yaw delta is world-space and goes on the left; the pitch pair lives in the
            // folded plane, so its delta and the roll offset go on the right, in local space.
            Quaternion headXDeltaRot = Quaternion.FromToRotation(headDir_selfX, headDir_camX);
            Quaternion headYDeltaRot = Quaternion.FromToRotation(headDir_selfY, headDir_camY);
            Quaternion headTargetRot = head.rotation;
            if (headToSpineAngle <= headAngleLimit.x
                && spine1toCamYAngle <= headAngleLimit.y)
            {
                headTargetRot = headXDeltaRot * head.rotation * headYDeltaRot * headDefualtYAxisOffset;
            }
            lastHeadQuaternion = Quaternion.Lerp(lastHeadQuaternion, headTargetRot, Time.deltaTime * targetSpeed);
            head.rotation = lastHeadQuaternion;
        }

    }
}
