/*
 * Static DOTween helpers for cutscene visuals, driven by string parameters: the fades tween an
 * Image's alpha to a parsed float, and FlyInOrOut tweens a Transform's local position.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class BranchCutsceneAnim : MonoBehaviour {

    public static void FadeIn(Transform _display_pic, string _target_val, float _duration_val) {
        Image cur_img = _display_pic.GetComponent<Image>();
        // FadeIn starts from zero alpha, while FadeOut keeps whatever alpha the image already has.
        cur_img.color = new Color(cur_img.color.r, cur_img.color.g, cur_img.color.b, 0);
        cur_img.DOFade(float.Parse(_target_val), _duration_val);
    }

    public static void FadeOut(Transform _display_pic, string _target_val, float _duration_val) {
        Image cur_img = _display_pic.GetComponent<Image>();
        cur_img.DOFade(float.Parse(_target_val), _duration_val);
    }

    public static void FlyInOrOut(Transform _display_pic, string _end_pos_val, float _duration_val) {
        // For example, "0#-200#0" moves to local (0,-200,0); each of the first three parts must
        // parse as an int.
        string[] _pos_group = _end_pos_val.Split('#');
        _display_pic.DOLocalMove(new Vector3(int.Parse(_pos_group[0]), int.Parse(_pos_group[1]), int.Parse(_pos_group[2])), _duration_val);
    }
}
