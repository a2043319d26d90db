// Stands in for Unity's engine: the plain physics step PlayerLoop.Tick runs, in fixed steps of 0.02 s.
// Gravity on non-kinematic bodies; damping (drag, plus friction while touching) so balls come to rest
// and sleep; sphere-sphere and sphere-box contacts pushed apart with their closing speed reflected
// (some loss). Spheres without a Rigidbody, kinematic ones and boxes do not move. Each contact raises
// OnCollisionEnter on both objects once, OnCollisionStay while it lasts and OnCollisionExit when apart.
// A collider belongs to the Rigidbody on its own object.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    internal static class Physics
    {
        private const float FixedStep = 0.02f;
        private const float Gravity = -9.81f;
        private const float ContactFriction = 1.5f;   // per second, while touching
        private const float ContactOffset = 0.01f;
        private const float SleepSpeed = 0.05f;
        private const int SleepSteps = 10;
        private const float BounceThreshold = 2f;
        private const float Bounciness = 0.3f;

        private static double accumulator;
        private static Dictionary<(Collider, Collider), Vector3> contacts = new Dictionary<(Collider, Collider), Vector3>();

        internal static void Step(float dt)
        {
            accumulator += dt;
            while (accumulator >= FixedStep - 1e-6)
            {
                accumulator -= FixedStep;
                FixedUpdate(FixedStep);
            }
        }

        internal static void Reset()
        {
            accumulator = 0;
            contacts.Clear();
        }

        private static bool Dynamic(Rigidbody rb)
        {
            return rb != null && !rb.isKinematic;
        }

        private static void FixedUpdate(float h)
        {
            List<SphereCollider> spheres = new List<SphereCollider>();
            List<BoxCollider> boxes = new List<BoxCollider>();
            foreach (GameObject go in PlayerLoop.objects)
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                foreach (Component c in go.components)
                {
                    if (c is SphereCollider)
                    {
                        spheres.Add((SphereCollider)c);
                    }
                    else if (c is BoxCollider)
                    {
                        boxes.Add((BoxCollider)c);
                    }
                }
            }
            // Forces, gravity, damping and motion.
            HashSet<Rigidbody> touching = new HashSet<Rigidbody>();
            foreach (var key in contacts.Keys)
            {
                // GetComponent looks only on the collider's own object; Unity would also attach a
                // collider to a Rigidbody on a parent, making one compound body.
                touching.Add(key.Item1.GetComponent<Rigidbody>());
                touching.Add(key.Item2.GetComponent<Rigidbody>());
            }
            // Only spheres move: a BoxCollider with a non-kinematic Rigidbody gets no gravity and
            // no box-box contacts here, where Unity would simulate it.
            foreach (SphereCollider s in spheres)
            {
                Rigidbody rb = s.GetComponent<Rigidbody>();
                if (!Dynamic(rb) || rb.sleeping)
                {
                    continue;
                }
                Vector3 v = rb._velocity + rb.pendingForce * (h / rb.mass);
                rb.pendingForce = Vector3.zero;
                v.y += Gravity * h;
                // Contact friction here is an extra 1.5 per second of damping on the whole
                // velocity, vertical part included; Unity applies material friction only along the
                // contact surface.
                float damping = rb.drag + (touching.Contains(rb) ? ContactFriction : 0f);
                v = v * Math.Max(0f, 1f - damping * h);
                rb._velocity = v;
                s.transform.position = s.transform.position + v * h;
            }
            // Contacts and their resolution.
            Dictionary<(Collider, Collider), Vector3> now = new Dictionary<(Collider, Collider), Vector3>();
            for (int i = 0; i < spheres.Count; i++)
            {
                SphereCollider a = spheres[i];
                Rigidbody ra = a.GetComponent<Rigidbody>();
                for (int j = i + 1; j < spheres.Count; j++)
                {
                    SphereCollider b = spheres[j];
                    Rigidbody rb = b.GetComponent<Rigidbody>();
                    if (!Dynamic(ra) && !Dynamic(rb))
                    {
                        continue;
                    }
                    Vector3 d = b.transform.position - a.transform.position;
                    float dist = d.magnitude;
                    float reach = a.WorldRadius + b.WorldRadius;
                    if (dist >= reach + ContactOffset)
                    {
                        continue;
                    }
                    if (Asleep(ra) && Asleep(rb))
                    {
                        // Keep carries a resting pair into now, so OnCollisionStay goes on every
                        // step between sleeping bodies, though Unity sends no stay events for a
                        // sleeping Rigidbody.
                        Keep(now, (a, b));
                        continue;
                    }
                    Vector3 n = dist > 1e-6f ? d / dist : Vector3.up;
                    now[(a, b)] = Resolve(a, ra, b, rb, n, reach - dist);
                }
                if (!Dynamic(ra))
                {
                    continue;
                }
                foreach (BoxCollider box in boxes)
                {
                    Vector3 n;
                    float depth;
                    if (ra.sleeping)
                    {
                        if (BoxContact(box, a.transform.position, a.WorldRadius, out n, out depth))
                        {
                            Keep(now, (a, box));
                        }
                        continue;
                    }
                    if (BoxContact(box, a.transform.position, a.WorldRadius, out n, out depth))
                    {
                        now[(a, box)] = Resolve(box, null, a, ra, n, depth);
                    }
                }
            }
            // Messages, once the step is settled.
            Dictionary<(Collider, Collider), Vector3> before = contacts;
            contacts = now;
            foreach (var pair in now)
            {
                string message = before.ContainsKey(pair.Key) ? "OnCollisionStay" : "OnCollisionEnter";
                Raise(pair.Key.Item1, pair.Key.Item2, pair.Value, message);
            }
            foreach (var pair in before)
            {
                if (!now.ContainsKey(pair.Key))
                {
                    Raise(pair.Key.Item1, pair.Key.Item2, pair.Value, "OnCollisionExit");
                }
            }
            // Sleep for bodies that stay slow.
            foreach (SphereCollider s in spheres)
            {
                Rigidbody rb = s.GetComponent<Rigidbody>();
                if (!Dynamic(rb) || rb.sleeping)
                {
                    continue;
                }
                // Sleep here follows speed below 0.05 for 10 steps in a row; Unity compares a
                // mass-normalized kinetic energy with Rigidbody.sleepThreshold.
                rb.slowSteps = rb._velocity.magnitude < SleepSpeed ? rb.slowSteps + 1 : 0;
                if (rb.slowSteps >= SleepSteps)
                {
                    rb.Sleep();
                }
            }
        }

        // Bodies at rest make no new contacts between them; one they had goes on.
        private static void Keep(Dictionary<(Collider, Collider), Vector3> now, (Collider, Collider) key)
        {
            Vector3 relative;
            if (contacts.TryGetValue(key, out relative))
            {
                now[key] = relative;
            }
        }

        private static bool Asleep(Rigidbody rb)
        {
            return !Dynamic(rb) || rb.sleeping;
        }

        // Pushes the movable ones apart along n (from a to b) and reflects their closing speed; returns
        // b's velocity relative to a from before the push.
        private static Vector3 Resolve(Collider a, Rigidbody ra, Collider b, Rigidbody rb, Vector3 n, float depth)
        {
            float wa = Dynamic(ra) ? 1f / ra.mass : 0f;
            float wb = Dynamic(rb) ? 1f / rb.mass : 0f;
            Vector3 va = ra != null ? ra._velocity : Vector3.zero;
            Vector3 vb = rb != null ? rb._velocity : Vector3.zero;
            Vector3 relative = vb - va;
            if (wa > 0f && ra.sleeping)
            {
                ra.WakeUp();
            }
            if (wb > 0f && rb.sleeping)
            {
                rb.WakeUp();
            }
            float w = wa + wb;
            if (w <= 0f)
            {
                return relative;
            }
            if (depth > 0f)
            {
                a.transform.position = a.transform.position - n * (depth * wa / w);
                b.transform.position = b.transform.position + n * (depth * wb / w);
            }
            float closing = Vector3.Dot(relative, n);
            if (closing < 0f)
            {
                // Bounce is fixed at 0.3 for closing speeds over 2; Unity takes it from the
                // colliders' physic materials, whose default bounciness is 0.
                float e = -closing > BounceThreshold ? Bounciness : 0f;
                float impulse = -(1f + e) * closing / w;
                if (wa > 0f)
                {
                    ra._velocity = va - n * (impulse * wa);
                }
                if (wb > 0f)
                {
                    rb._velocity = vb + n * (impulse * wb);
                }
            }
            return relative;
        }

        // Contact of a sphere with a box: n points from the box to the sphere, depth is the overlap.
        private static bool BoxContact(BoxCollider box, Vector3 center, float radius, out Vector3 n, out float depth)
        {
            Transform t = box.transform;
            Vector3 local = t.InverseTransformPoint(center);
            Vector3 half = box.size * 0.5f;
            Vector3 closest = new Vector3(Clamp(local.x, half.x), Clamp(local.y, half.y), Clamp(local.z, half.z));
            n = Vector3.up;
            depth = 0f;
            if (closest == local)
            {
                // The center lies inside: out through the nearest face.
                float dx = half.x - Math.Abs(local.x);
                float dy = half.y - Math.Abs(local.y);
                float dz = half.z - Math.Abs(local.z);
                Vector3 face = dy <= dx && dy <= dz ? new Vector3(0f, Sign(local.y) * half.y, 0f) - new Vector3(0f, local.y, 0f)
                    : dx <= dz ? new Vector3(Sign(local.x) * half.x - local.x, 0f, 0f)
                    : new Vector3(0f, 0f, Sign(local.z) * half.z - local.z);
                Vector3 outside = t.TransformPoint(local + face);
                n = (outside - center).normalized;
                depth = (outside - center).magnitude + radius;
                return true;
            }
            Vector3 worldClosest = t.TransformPoint(closest);
            Vector3 d = center - worldClosest;
            float dist = d.magnitude;
            if (dist >= radius + ContactOffset)
            {
                return false;
            }
            n = d / dist;
            depth = radius - dist;
            return true;
        }

        private static float Clamp(float v, float half)
        {
            return v < -half ? -half : v > half ? half : v;
        }

        private static float Sign(float v)
        {
            return v < 0f ? -1f : 1f;
        }

        private static void Raise(Collider a, Collider b, Vector3 relative, string message)
        {
            Send(a, b, relative, message);
            Send(b, a, -relative, message);
        }

        private static void Send(Collider self, Collider other, Vector3 relative, string message)
        {
            if (!self || !other || !self.gameObject.activeInHierarchy)
            {
                return;
            }
            self.gameObject.SendMessageToComponents(message, new Collision(other, relative));
        }
    }
}
