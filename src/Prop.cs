/*
 * Reacts to 2D trigger contacts, choosing behaviour by the current level number and the touched
 * object's name. On level 1, water shrinks the prop away and destroys it; on level 3, markers p0
 * and p1 send it back and forth horizontally.
 */
using UnityEngine;
using DG.Tweening;

public class Prop : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {

    }

    void OnTriggerEnter2D(Collider2D obj)
    {
        if (Game.state == Game.States.end) return;
        switch(Game.levelNo)
        {
            case 1:
                switch (obj.gameObject.name)
                {
                    case "water":
                        transform.DOScale(Vector3.zero, 1f).OnComplete(()=>
                        {
                            Destroy(gameObject);
                        });
                        // Disabled at once so no further triggers fire while the prop is
                        // shrinking.
                        GetComponent<BoxCollider2D>().enabled = false;
                        break;
                }
                break;
            case 3:
                switch(obj.name)
                {
                    case "p1":
                        if(transform.eulerAngles.z == 0f)
                        {
                            transform.localScale = new Vector2(2f, 2f);
                            // Stops the running move tween so the new one does not fight it.
                            transform.DOKill();
                            transform.DOMoveX(-5.5f, 5f).SetEase(Ease.Linear);
                            var go = Game.instance.player.getLevelObj("p0_");
                            if (go) go.name = "p0";
                            // Renaming to p1_ stops this marker matching until the p0 case
                            // restores it, so the prop alternates between markers.
                            obj.name += "_";
                        }
                        break;
                    case "p0":
                        if (transform.eulerAngles.z == 0f)
                        {
                            // Negative x scale mirrors the sprite to face the move toward 8.5.
                            transform.localScale = new Vector2(-2f, 2f);
                            transform.DOKill();
                            transform.DOMoveX(8.5f, 5f).SetEase(Ease.Linear);
                            var go = Game.instance.player.getLevelObj("p1_");
                            if (go) go.name = "p1";
                            obj.name += "_";
                        }
                        break;

                }
                break;
        }
    }
}
