using System.Linq;
using System.Threading.Tasks;
using valvivo.objects;
using valvivo.supporter;

namespace App
{
    /// <summary>Runs the automatic support generation of the active support model off the UI thread, one run after the other.</summary>
    internal static class WorkQueue
    {
        static Task last = Task.FromResult(0);

        static StlMesh model;

        /// <summary>The model the support commands work on: the one last given to the generation, else the scene's active model.</summary>
        internal static StlMesh Model
        {
            get => model != null && CameraState.Models.Contains(model) ? model : CameraState.ActiveModel;
            set => model = value;
        }

        /// <summary>
        /// Queues a run for the model with the active support profile and marks the model busy until
        /// it ends; the model's Join waits for it.
        /// </summary>
        internal static void Start()
        {
            StlMesh target = Model;
            if (target == null)
                return;
            SupportProcessor processor = target.Supporter ?? (target.Supporter = new SupportProcessor(target));
            var job = new SupportJob(StaticHolder0363.ActiveSupportProfile ?? Config.Instance?.SupportProfiles.FirstOrDefault());
            target.BeginStage(0);
            processor.previous = processor.running;
            processor.running = last = last.ContinueWith(_ =>
            {
                try
                {
                    processor.Run(job);
                }
                finally
                {
                    target.EndStage(0);
                }
            }, TaskScheduler.Default);
        }
    }
}
