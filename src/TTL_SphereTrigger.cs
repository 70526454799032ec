/*
 * Grades a click against this trigger. While another collider stays inside, the state becomes
 * Prefect if that collider is the point-title prefab clone and the left button went down this
 * frame, and Good if the button did not. Any other collider sets Miss unless a click happens that
 * frame. TestOperationScore reports the current state to the game manager and animates the matched
 * object for Prefect or Good.
 */
using DG.Tweening;
using UnityEngine;
/// <summary>
/// 球体触发仅三级联
/// </summary>
public class TTL_SphereTrigger : MonoBehaviour
{
    /// <summary>
    /// 点位资源组件
    /// </summary>
    private Transform _triggerTs;
    /// <summary>
    /// 动画时长
    /// </summary>
    private float duration = 0.35f;

    public OperationScoreType _state = OperationScoreType.Miss;

    void Start()
    {
        // Each object starts as Miss until a matching collider is seen.
        ReSetState();
    }
    void OnTriggerStay(Collider collider)
    {

        if (collider.name == "PointTitlePrefab(Clone)")
        {
            // Kept after the collider leaves, so SetAnimation uses the last matched object.
            _triggerTs = collider.transform;
            if (Input.GetMouseButtonDown(0))
            {
                SetState(OperationScoreType.Prefect);
            }
            else
            {
                SetState(OperationScoreType.Good);
            }
        }
        else
        {
            // A click while a non-matching collider is inside keeps the earlier state.
            if (!Input.GetMouseButtonDown(0))
            {
                SetState(OperationScoreType.Miss);
            }
        }
    }
    /// <summary>
    /// 操作状态重置
    /// </summary>
    public void ReSetState()
    {
        _state = OperationScoreType.Miss;
    }
    /// <summary>
    /// 设置状态
    /// </summary>
    public void SetState(OperationScoreType state)
    {
        _state = state;
    }
    /// <summary>
    /// 触发点操作分数
    /// </summary>
    public void TestOperationScore()
    {
        switch (_state)
        {
            case OperationScoreType.Prefect:
                TTL_GameManager._Instance.ShowOperationScore((int)OperationScoreType.Prefect);
                SetAnimation();
                break;
            case OperationScoreType.Good:
                TTL_GameManager._Instance.ShowOperationScore((int)OperationScoreType.Good);
                SetAnimation();
                break;
            // Miss reports its score but plays no animation.
            case OperationScoreType.Miss:
                TTL_GameManager._Instance.ShowOperationScore((int)OperationScoreType.Miss);
                break;
        }
    }
    /// <summary>
    /// 设置操作动画
    /// </summary>
    private void SetAnimation()
    {
        // No matching collider has been seen yet, so there is nothing to animate.
        if (_triggerTs == null)
        {
            return;
        }
        Vector3 localScale = _triggerTs.localScale;
        // A scale of (1, 1, 1) becomes (2.5, 2.5, 2.5) over 0.35 seconds.
        localScale *= 2.5f;
        _triggerTs.DOScaleX(localScale.x, duration);
        _triggerTs.DOScaleY(localScale.y, duration);
        _triggerTs.DOScaleZ(localScale.z, duration);
        // The fade runs 0.45 seconds, so it ends after the growth.
        _triggerTs.GetComponent<MeshRenderer>().material.DOFade(0, duration + 0.1f);
    }





}
