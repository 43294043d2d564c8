/*
 * Drives a city character: it loads its model prefab under this object, walks it with a
 * NavMeshAgent and switches between the run1 and idle1 animations. UpdateModel must run first,
 * since it creates the agent and, once loading finishes, the animator, header, bubble, swap
 * display and collider that the other methods use. Movement comes two ways: MoveToPos sets a path
 * target that Update checks each frame for arrival, while MoveStart, Move and MoveEnd steer
 * directly. IsRunning tracks the animation state even before a model exists, so a model that loads
 * later starts on the right clip.
 */
using System;
using GameBase.AssetLoad;
using UnityEngine;
using UnityEngine.AI;

namespace Water
{
    public class CityAvatar : MonoBehaviour
    {
        public Vector3 Position
        {
            get { return Transf.position; }
            set
            {
                Transf.position = value;
            }
        }

        public int ID { get; private set; }
        public string ModelPath { get; private set; }
        public bool IsRunning { get; private set; }
        public Transform Transf { get; private set; }

        NavMeshAgent _navAgent;
        Animator _animator;

        GameObject _model;

        RoleHeader _header;
        RoleBubble _bubble;


        HeroAvatarSwapModelDisplay _avatarDisplay;

        /// <summary>
        /// Destination of the current path walk; it means something only while _isPathFinding is
        /// set.
        /// </summary>
        Vector3 _targetPos;
        /// <summary>
        /// Walk speed from config, read once in createNavAgent; it also scales Move offsets.
        /// </summary>
        float _runSpeed;
        /// <summary>
        /// Set by MoveToPos and cleared on arrival, by StopMove, or by MoveStart for direct
        /// steering.
        /// </summary>
        bool _isPathFinding;

        void Awake()
        {
            Transf = transform;
        }

        public void UpdateRoleId(int id)
        {
            ID = id;
        }

        public void UpdateModel(string modelPath, Action onCreate = null, bool async = true)
        {
            // The same path keeps the current model. A new path leaves the old model in place
            // until the load finishes.
            if (ModelPath == modelPath) return;
            ModelPath = modelPath;
            // The agent exists before the model loads, so moves can be issued while the load is
            // pending.
            createNavAgent();

            SingletonFactory<AssetManager>.Instance.LoadWithOwner<GameObject>(ModelPath, (prefab) =>
            {
                // The previous model is destroyed only when the new prefab arrives.
                if (_model != null)
                    Destroy(_model);
                // Unity-null check: if this object was destroyed during the load, nothing is
                // built.
                if (!Transf) return;

                _model = Instantiate(prefab);
                // Passing false keeps local placement, so the model sits at the root's origin.
                // Only the model root takes this object's layer.
                _model.transform.SetParent(Transf, false);
                _model.layer = gameObject.layer;
                _model.transform.localPosition = Vector3.zero;
                _model.transform.rotation = Quaternion.identity;
                _model.transform.localEulerAngles = Vector3.zero;

                _avatarDisplay = _model.AddComponent<HeroAvatarSwapModelDisplay>();
                _avatarDisplay.SetRoot(gameObject);

                // The prefab needs a child named model that holds the Animator, and a
                // _transformHead child for the header and bubble.
                var modelTransf = _model.transform.FindChild("model");
                _animator = modelTransf.gameObject.GetComponent<Animator>();
                _animator.cullingMode = AnimatorCullingMode.CullCompletely;

                // Picks the clip from IsRunning, which may have changed while the model was
                // loading.
                var state = IsRunning ? "run1" : "idle1";
                _animator.CrossFade(state, 0.1f);

                var headTransf = global::Game.Util.TransformUtil.FindChildAccurately(_model.transform, "_transformHead");

                _header = headTransf.gameObject.AddComponent<RoleHeader>();
                _bubble = headTransf.gameObject.AddComponent<RoleBubble>();
                _bubble.Init(_model, EBubbleType.Player);

                // The collider and kinematic rigidbody are added on the first load only.
                CreateComponent();

                // Runs last, once the header, bubble and animator exist.
                if (onCreate != null)
                    onCreate();
            }, gameObject, async);
        }

        void Update()
        {
            if (_isPathFinding)
            {
                // Arrival is checked on x and z only. At (0, 3, 0) with target (0.2, 0, 0.1) the
                // distance is about 0.22, below 0.3, so the walk stops despite the height gap.
                var v2 = new Vector2(Position.x, Position.z);
                var tv2 = new Vector2(_targetPos.x, _targetPos.z);
                if (Vector2.Distance(v2, tv2) < 0.3f)
                    StopMove();
            }
        }

        protected virtual void OnEnable()
        {
            // Re-enabling the agent and setting the destination again resumes a walk that was
            // under way when the object was deactivated. The agent exists whenever _isPathFinding
            // is true, because only MoveToPos sets that flag and it uses the agent.
            if (_navAgent != null)
                _navAgent.enabled = true;
            if (_isPathFinding)
                _navAgent.destination = _targetPos;

            if (_animator != null)
            {
                var state = IsRunning ? "run1" : "idle1";
                _animator.CrossFade(state, 0.1f);
            }
        }

        public void MoveStart()
        {
            Run();
            // Clearing _isPathFinding keeps Update's arrival check from stopping direct steering.
            _isPathFinding = false;

            _navAgent.enabled = true;
        }

        public void Move(Vector3 offset)
        {
            Run();
            _navAgent.enabled = true;
            // Only the horizontal direction of offset matters for facing. Scaling it by _runSpeed
            // does not change that direction.
            transform.forward = new Vector3(offset.x, 0, offset.z) * _runSpeed;
            // NavMeshAgent.Move shifts the avatar relative to its current spot and stays on the
            // navmesh. An offset of (0.1, 0, 0) at speed 5 moves it 0.5 units.
            _navAgent.Move(offset * _runSpeed);
        }

        public void MoveEnd()
        {
            // Only the animation changes; the agent stays enabled.
            Idle();
        }

        public void MoveToPos(Vector3 pos)
        {
            // An inactive avatar teleports, with no path and no change of animation.
            if (!gameObject.activeInHierarchy)
            {
                Transf.position = pos;
                return;
            }

            var v2 = new Vector2(Position.x, Position.z);
            var tv2 = new Vector2(pos.x, pos.z);

            // Under 1 unit horizontally, nothing starts and IsRunning keeps its value; a walk under
            // way takes the new point.
            if (Vector2.Distance(v2, tv2) < 1 && !_isPathFinding) return;

            _targetPos = pos;
            // The agent is enabled before the destination is set, because a disabled agent cannot
            // take a destination.
            _navAgent.enabled = true;
            _isPathFinding = true;
            _navAgent.destination = _targetPos;
            Run();
        }

        public void StopMove()
        {
            // Disabling the agent drops its path, so it stops steering the transform.
            _navAgent.enabled = false;
            _isPathFinding = false;
            Idle();
        }

        public void ShowBubble(string text)
        {
            if (_bubble)
                _bubble.Show(text);
        }

        public void UpdateHead(RoleHeadInfo info)
        {
            if (_header)
                _header.Show(info);
        }

        public void UpdateFashion()
        {
            // Needs a loaded model, since _avatarDisplay is set by UpdateModel. The display is
            // hidden while the hero is swapped, then shown again with the current clip in the
            // callback.
            _avatarDisplay.gameObject.SetActive(false);
            _avatarDisplay.showTeamHeroWithCB(Role.Instance.partner.PartnerTeam, HeroAvatarSwapModelDisplay.DisplayMode.DM_SHADOW, false, () =>
            {
                _avatarDisplay.gameObject.SetActive(true);
                var state = IsRunning ? "run1" : "idle1";
                _animator.CrossFade(state, 0.1f);
            });
        }

        /// <summary>
        /// Same flow as above, fed from another player's data.
        /// </summary>
        public void UpdateFashion(CityOtherPlayerData data)
        {
            _avatarDisplay.gameObject.SetActive(false);
            _avatarDisplay.showOtherRoleWithCB(new AvatarShowInfo(data), () =>
            {
                _avatarDisplay.gameObject.SetActive(true);
                var state = IsRunning ? "run1" : "idle1";
                _animator.CrossFade(state, 0.1f);
            });
        }

        #region anim

        void Run()
        {
            // Crossfades only when the state changes, so repeated calls do not restart the clip.
            // Layer -1 and time 0 play it from the start.
            if (!IsRunning)
            {
                if (_animator)
                    _animator.CrossFade("run1", 0.1f, -1, 0);
                IsRunning = true;
            }
        }

        void Idle()
        {
            if (IsRunning)
            {
                if (_animator)
                    _animator.CrossFade("idle1", 0.1f, -1, 0);
                IsRunning = false;
            }
        }

        #endregion anim

        #region init

        /// <summary>
        /// Returns the configured city walk speed, used as the agent speed and as the Move scale.
        /// </summary>
        float getCityMoveSpeed()
        {
            var config = Config.BattleConfigData.GetData(9);
            return config.Vaule;
        }

        private void createNavAgent()
        {
            // Runs once per avatar; later model changes reuse the agent and its speed.
            if (_navAgent == null)
            {
                _runSpeed = getCityMoveSpeed();

                _navAgent = gameObject.AddComponent<NavMeshAgent>();
                _navAgent.acceleration = 30;
                _navAgent.angularSpeed = 1000;
                _navAgent.speed = _runSpeed;
                // An area mask of -1 allows every navmesh area. Avoidance is off, so agents do not
                // steer around each other.
                _navAgent.areaMask = -1;
                _navAgent.baseOffset = 0;
                _navAgent.radius = 0.5f;
                _navAgent.height = 2f;
                _navAgent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
            }
        }

        private void CreateComponent()
        {
            var box = GetComponent<BoxCollider>();
            // Skipped when a BoxCollider is already present, so repeat loads add nothing.
            if (box == null)
            {
                box = gameObject.AddComponent<BoxCollider>();
                box.isTrigger = false;
                // A 2x2x2 box centered 1 unit up spans from the feet to 2 units high.
                box.center = new Vector3(0, 1, 0);
                var s = 0f;
                box.size = new Vector3(2 + s, 2, 2 + s);
                var rb = gameObject.AddComponent<Rigidbody>();
                // The body is kinematic and has no gravity, so physics never moves it while the
                // collider still takes part in contacts.
                rb.isKinematic = true;
                rb.useGravity = false;
            }
        }
        #endregion init
    }
}
