/*
 * Drives the four inspection stages of the cabinet trainer. Select(stage) puts the parts from the
 * previous stage back on the base material and sets the starting step for the chosen cabinet
 * model. It then has CabinetControl replay or clear the high- and low-voltage cabinets that the
 * stage needs, and loads the stage's first parts from OperationOne into NowPos. The static
 * ModelIndex, set before Select runs, picks one of four cabinet layouts and decides which Go
 * entries are touched.
 */
using UnityEngine;

public partial class StepControl : MonoBehaviour {
    //高压柜控制.
    void CabinetControl(bool isHigh, bool isLow)
    {
        //1中带限流.
        if(ModelIndex == 1)
        {
            // The layouts differ in a few slots. Models 2 and 4 also switch the second transformer
            // at Go[21], and they use Go[18] and Go[19] with other component types in place of
            // Go[13]. Models 3 and 4 use Go[5] and Go[6] in place of Go[3]. isHigh goes to all
            // high-voltage parts and transformers and isLow to all low-voltage parts, so the two
            // groups are set independently.
            Go[0].gameObject.GetComponent<HighVoltage_Jiliang>().Replay(isHigh);//母线摆放.
            Go[1].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//进线柜摆放.
            Go[2].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//计量柜摆放.
            Go[3].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//出线柜摆放.
            Go[4].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//出线柜摆放.
            // The transformer gets a flag instead of a Replay call, so it is switched rather than
            // replayed.
            Go[20].gameObject.GetComponent<Bianyaqi>().isWork = isHigh;//变压器摆放.
            Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Replay(isLow);//进线柜摆放.
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Replay(isLow);//计量柜摆放.
            Go[9].gameObject.GetComponent<LowVoltage_chuxian>().Replay(isLow);//低压柜摆放.
            Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(isLow);//出现柜柜摆放.
            Go[11].gameObject.GetComponent<LowVoltage_fuzai>().Replay(isLow);//负载柜摆放.
            Go[12].gameObject.GetComponent<LowVoltage_dianrong>().Replay(isLow);//出线柜摆放.
            Go[13].gameObject.GetComponent<LowVoltage_jinxian>().Replay(isLow);//进线柜桶摆放.
            Go[14].gameObject.GetComponent<LowVoltage_chuxian>().Replay(isLow);//出线柜度桶摆放.
            Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(isLow);//出现柜柜度桶摆放.
            Go[16].gameObject.GetComponent<LowVoltage_fuzai>().Replay(isLow);//负载柜度桶摆放.
            Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().Replay(isLow);//出线柜度桶摆放.
        }
        //2中不带限流.
        else if (ModelIndex == 2)
        {
            Go[0].gameObject.GetComponent<HighVoltage_Jiliang>().Replay(isHigh);//母线摆放.
            Go[1].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//进线柜摆放.
            Go[2].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//计量柜摆放.
            Go[3].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//出线柜摆放.
            Go[4].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//出线柜摆放.
            Go[20].gameObject.GetComponent<Bianyaqi>().isWork = isHigh;//变压器摆放.
			Go[21].gameObject.GetComponent<Bianyaqi>().isWork = isHigh;//变压器摆放.
            Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Replay(isLow);//进线柜摆放.
            Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Replay(isLow);//计量柜摆放.
            Go[9].gameObject.GetComponent<LowVoltage_chuxian>().Replay(isLow);//低压柜摆放.
            Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(isLow);//出现柜柜摆放.
            Go[11].gameObject.GetComponent<LowVoltage_fuzai>().Replay(isLow);//负载柜摆放.
            Go[12].gameObject.GetComponent<LowVoltage_dianrong>().Replay(isLow);//出线柜摆放.
            Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().Replay(isLow);//进线柜桶摆放.
            Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().Replay(isLow);//计量柜度桶摆放.
            Go[14].gameObject.GetComponent<LowVoltage_chuxian>().Replay(isLow);//出线柜度桶摆放.
            Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(isLow);//出现柜柜度桶摆放.
            Go[16].gameObject.GetComponent<LowVoltage_fuzai>().Replay(isLow);//负载柜度桶摆放.
            Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().Replay(isLow);//出线柜度桶摆放.
        }
        else if (ModelIndex == 3)
        {
             // Same as model 1 except that the second high-voltage bus and its cabinet, Go[5] and
             // Go[6], take the place of Go[3].
             Go[0].gameObject.GetComponent<HighVoltage_Jiliang>().Replay(isHigh);//母线摆放.
             Go[1].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//进线柜摆放.
             Go[2].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//计量柜摆放.
             Go[5].gameObject.GetComponent<HighVoltage_Jiliang>().Replay(isHigh);//母线摆放.
             Go[6].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//出线柜摆放.
             Go[4].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//出线柜摆放.
             Go[20].gameObject.GetComponent<Bianyaqi>().isWork = isHigh;//变压器摆放.
             Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Replay(isLow);//进线柜摆放.
             Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Replay(isLow);//计量柜摆放.
             Go[9].gameObject.GetComponent<LowVoltage_chuxian>().Replay(isLow);//低压柜摆放.
             Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(isLow);//出现柜柜摆放.
             Go[11].gameObject.GetComponent<LowVoltage_fuzai>().Replay(isLow);//负载柜摆放.
             Go[12].gameObject.GetComponent<LowVoltage_dianrong>().Replay(isLow);//出线柜摆放.
             Go[13].gameObject.GetComponent<LowVoltage_jinxian>().Replay(isLow);//进线柜桶摆放.
             Go[14].gameObject.GetComponent<LowVoltage_chuxian>().Replay(isLow);//出线柜度桶摆放.
             Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(isLow);//出现柜柜度桶摆放.
             Go[16].gameObject.GetComponent<LowVoltage_fuzai>().Replay(isLow);//负载柜度桶摆放.
             Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().Replay(isLow);//出线柜度桶摆放.
        }
        else if (ModelIndex == 4)
        {
             Go[0].gameObject.GetComponent<HighVoltage_Jiliang>().Replay(isHigh);//母线摆放.
             Go[1].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//进线柜摆放.
             Go[2].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//计量柜摆放.
             Go[5].gameObject.GetComponent<HighVoltage_Jiliang>().Replay(isHigh);//母线摆放.
             Go[6].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//出线柜摆放.
             Go[4].gameObject.GetComponent<Hight_Jinxiangui>().Replay(isHigh);//出线柜摆放.
             Go[20].gameObject.GetComponent<Bianyaqi>().isWork = isHigh;//变压器摆放.
			 Go[21].gameObject.GetComponent<Bianyaqi>().isWork = isHigh;
             Go[7].gameObject.GetComponent<LowVoltage_jinxian>().Replay(isLow);//进线柜摆放.
             Go[8].gameObject.GetComponent<LowVoltage_jiliang>().Replay(isLow);//计量柜摆放.
             Go[9].gameObject.GetComponent<LowVoltage_chuxian>().Replay(isLow);//低压柜摆放.
             Go[10].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(isLow);//出现柜柜摆放.
             Go[11].gameObject.GetComponent<LowVoltage_fuzai>().Replay(isLow);//负载柜摆放.
             Go[12].gameObject.GetComponent<LowVoltage_dianrong>().Replay(isLow);//出线柜摆放.
             Go[18].gameObject.GetComponent<LowVoltage_Jinxiangui>().Replay(isLow);//进线柜桶摆放.
             Go[19].gameObject.GetComponent<LowVoltage_jilianggui>().Replay(isLow);//计量柜度桶摆放.
             Go[14].gameObject.GetComponent<LowVoltage_chuxian>().Replay(isLow);//出线柜度桶摆放.
             Go[15].gameObject.GetComponent<LowVoltage_chuxiangui>().Replay(isLow);//出现柜柜度桶摆放.
             Go[16].gameObject.GetComponent<LowVoltage_fuzai>().Replay(isLow);//负载柜度桶摆放.
             Go[17].gameObject.GetComponent<LowVoltage_dianronggui>().Replay(isLow);//出线柜度桶摆放.
        }
    }

    //选择检测的piece.
    public void Select(int nowStep)
    {
        // Cleared on every call; a stage number outside 1 to 4 changes nothing else.
        index = 0;
        //接线检查piece.
        if (nowStep == 1)
        {
            // The wiring stage starts at step 0 for every model.
            Step = 0;
            SameIndex = 0;

            //把现在步骤的零件材质初始化成白色.
            for (int i = 0; i < NowPos.Length; i++)
            {
                NowPos[i].gameObject.transform.renderer.material = Materials[0];
            }

            // Both groups get false, so the wiring stage begins with neither the high- nor the
            // low-voltage cabinets replayed.
            CabinetControl(false, false);

            //摆放第一步.
			if (Go[7].gameObject.GetComponent<LowVoltage_jinxian>().index != 0 && !Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish)
			{
				// Marks the first low-voltage incoming cabinet as finished only if its index has
				// moved past 0 and it is not already finished; at index 0 the flag is left alone.
				Go[7].gameObject.GetComponent<LowVoltage_jinxian>().isFinish = true;
			}
            SameIndex = 7;
            // A fresh array is built so that the reset loops on the next Select touch only this
            // stage's parts; stage 1 takes OperationOne[0] to [6].
            NowPos = new Transform[SameIndex];

            for (int i = 0; i < SameIndex; i++)
            {
                NowPos[i] = OperationOne[i];
            }
        }

        //母线安装检查piece.
        if (nowStep == 2)
        {
            if (SameIndex != 0)
            {
                SameIndex = 0;
            }
            for (int i = 0; i < NowPos.Length; i++)
            {
                NowPos[i].gameObject.transform.renderer.material = Materials[0];
            }
            // Models 1 and 2 start at step 26; every other value, including those outside 1 to 4,
            // starts two steps later at 28.
            if (ModelIndex == 1 || ModelIndex == 2)
            {
                Step = 26;
            }
            else
            {
                Step = 28;
            }
            for (int i = 0; i < NowPos.Length; i++)
            {
                NowPos[i].gameObject.transform.renderer.material = Materials[0];
            }
            // Only the high-voltage group is replayed for the busbar check; the low-voltage group
            // gets false.
            CabinetControl(true, false);

            SameIndex = 4;
            NowPos = new Transform[SameIndex];

            for (int i = 0; i < SameIndex; i++)
            {
                // i + 56 maps entries 0–3 to OperationOne[56] through [59].
                NowPos[i] = OperationOne[i + 56];
            }
        }

        //绝缘子安装检查piece.
        if (nowStep == 3)
        {
            if (SameIndex != 0)
            {
                SameIndex = 0;
            }
            for (int i = 0; i < NowPos.Length; i++)
            {
                NowPos[i].gameObject.transform.renderer.material = Materials[0];
            }
            // Model 1 starts at 88, models 2 and 3 share 90, and model 4 starts at 92. With any
            // other ModelIndex, Step keeps its previous value.
            if (ModelIndex == 1)
            {
                Step = 88;
            }
            else if (ModelIndex == 2)
            {
                Step = 90;
            }
            else if (ModelIndex == 3)
            {
                Step = 90;
            }
            else if (ModelIndex == 4)
            {
                Step = 92;
            }
            for (int i = 0; i < NowPos.Length; i++)
            {
                NowPos[i].gameObject.transform.renderer.material = Materials[0];
            }
            // The only stage that replays both cabinet groups.
            CabinetControl(true, true);

            SameIndex = 1;
            NowPos = new Transform[SameIndex];
            // The insulator stage highlights the single part OperationOne[153].
            NowPos[0] = OperationOne[153];
        }

        //母排护板检查piece.
        if (nowStep == 4)
        {
            if (SameIndex != 0)
            {
                SameIndex = 0;
            }
            for (int i = 0; i < NowPos.Length; i++)
            {
                NowPos[i].gameObject.transform.renderer.material = Materials[0];
            }
            // Same per-model pattern as stage 3 shifted by 32 (120, 122, 122, 124); other
            // ModelIndex values again leave Step unchanged.
            if (ModelIndex == 1)
            {
                Step = 120;
            }
            else if (ModelIndex == 2)
            {
                Step = 122;
            }
            else if (ModelIndex == 3)
            {
                Step = 122;
            }
            else if (ModelIndex == 4)
            {
                Step = 124;
            }
            for (int i = 0; i < NowPos.Length; i++)
            {
                NowPos[i].gameObject.transform.renderer.material = Materials[0];
            }
            CabinetControl(true, false);

            SameIndex = 1;
            NowPos = new Transform[SameIndex];
            // The busbar guard stage uses OperationOne[55], the slot just before stage 2's range.
            NowPos[0] = OperationOne[55];
        }
    }
}
