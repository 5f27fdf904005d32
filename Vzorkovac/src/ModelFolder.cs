/*
 * Plain data holder pairing two public string fields, model and anim_dir, without logic.
 */
using RalnoTia;

namespace Vzorkovac
{
    public class ModelFolder
    {
        public string model;
        public string anim_dir;
    }
}
