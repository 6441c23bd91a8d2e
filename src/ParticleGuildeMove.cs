/*
 * Steers a particle system's live particles toward a target Transform every frame, in edit mode as
 * well as play mode. Awake caches the system and a particle buffer, and SetTarget switches
 * simulation to a custom space based on this transform. Update reads the particles, turns each
 * velocity toward the target, moves it and writes them back.
 */
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
[ExecuteInEditMode]
public class ParticleGuildeMove : MonoBehaviour {
    ParticleSystem particleSys;
    ParticleSystem.Particle[] allParticles;
    int currentParticleCount;

    public Transform target;
    public float speed = 0.1f;
    public float forceTurn=2f;
    public float turnInterpolation = 0f;
    // Use this for initialization
    void Awake() {
        particleSys = GetComponent<ParticleSystem>();
        // The buffer is sized once here; GetParticles fills at most this many particles.
        allParticles = new ParticleSystem.Particle[particleSys.main.maxParticles];
        if (target != null) {
            SetTarget(target);
        }
    }

    // Update is called once per frame
    void Update() {
        UpdateParticlesPos();
    }

    void UpdateParticlesPos() {
        if (target != null && particleSys != null && particleSys.isPlaying) {
            currentParticleCount = particleSys.GetParticles(allParticles);
            Vector3 direction = target.position - transform.position;
            direction = Quaternion.Euler(-transform.localEulerAngles) * direction;
            for (int i = 0; i < currentParticleCount; i++) {
                Vector3 seek = (direction - allParticles[i].position).normalized;
                float angle = 0f;
                // Turn angle in degrees (0 to 180) divided by turnInterpolation; e.g. 90 / 10 = 9
                // exceeds forceTurn 2, so the lerp factor is 9 * deltaTime, about 0.18 at 50 fps.
                angle = Vector3.Angle(allParticles[i].velocity.normalized, seek) / turnInterpolation;
                if(Mathf.Abs(angle) > forceTurn) {
                    allParticles[i].velocity = Vector3.Lerp(allParticles[i].velocity, seek, Time.deltaTime * angle).normalized;
                } else {
                    allParticles[i].velocity = Vector3.Lerp(allParticles[i].velocity, seek, forceTurn * Time.deltaTime).normalized;
                }
                // Velocity is kept unit length, so each particle moves speed units per second
                // along it.
                allParticles[i].position += allParticles[i].velocity.normalized * speed * Time.deltaTime;
            }
            particleSys.SetParticles(allParticles, currentParticleCount);
        }
    }

    public void SetTarget(Transform _target) {
        target = _target;
        var par = particleSys.main;
        par.simulationSpace = ParticleSystemSimulationSpace.Custom;
        par.customSimulationSpace = transform;
    }

    public void Play() {
        if (particleSys.isStopped)
            particleSys.Play(true);
    }
}
