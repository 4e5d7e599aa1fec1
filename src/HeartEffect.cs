/*
 * Each time the object is enabled, copies the particle settings held in ChangeEffectPanel's static
 * fields into this heart particle system: lifetime range, speed, size range and emission rate.
 * Changes to those fields show up on the next enable.
 */
using UnityEngine;

public class HeartEffect : MonoBehaviour
{
    public ParticleSystem ParticleSystem;

    public void OnEnable()
    {
        //使用unity的粒子系统相关知识,设置爱心特效的生命周期,速度和大小
        var main = ParticleSystem.main;
        // MinMaxCurve is a struct, so it is read, its two bounds are set, and it is assigned back;
        // otherwise the new values would not reach the particle system.
        var lifetime = main.startLifetime;
        lifetime.constantMin = ChangeEffectPanel.MinLifeTime;
        lifetime.constantMax = ChangeEffectPanel.MaxLifeTime;
        main.startLifetime = lifetime;
        main.startSpeed = ChangeEffectPanel.Speed;
        var size = main.startSize;
        size.constantMin = ChangeEffectPanel.MinSize;
        size.constantMax = ChangeEffectPanel.MaxSize;
        main.startSize = size;
        var emission = ParticleSystem.emission;
        emission.rateOverTime = (float)ChangeEffectPanel.RateOverTime;
    }
}
