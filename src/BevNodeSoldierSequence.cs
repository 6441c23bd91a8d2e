/*
 * Behaviour-tree sequence that ticks its children in order, one child per Tick, and is gated only
 * by the first child's evaluation. currentExecuteAcationIndex marks the running child, or -1 when
 * the first child refused. bev_statuc records whether a run is in progress.
 */
using fb;
using System;

public class BevNodeSoldierSequence : BevNode {
		private int currentExecuteAcationIndex;
		private BevRunningStatus bev_statuc;

		public BevNodeSoldierSequence (BevNode parent_node, BevNodePrecondition condition) : base(parent_node, condition)
		{

		}


		protected override bool DoEvaluate (BevNodeInputParam input)
		{
			// Evaluation refuses while a run is Executing, so the sequence is never restarted
			// mid-run.
			if (bev_statuc == BevRunningStatus.Executing) {
				return false;
			}
			currentExecuteAcationIndex = 0;
			if (this.mChildNode [0].Evaluate (input)) {
				currentExecuteAcationIndex = 0;
				return true;
			}
			currentExecuteAcationIndex = -1;
			return false;
		}

		protected override BevRunningStatus DoTick (BevNodeInputParam input)
		{
			if (currentExecuteAcationIndex < 0) {
				bev_statuc = BevRunningStatus.Ready;
				return bev_statuc;
			}
			// A child returning Executing keeps the index, so the same child is ticked again on
			// the next call.
			BevRunningStatus result = this.mChildNode [currentExecuteAcationIndex].Tick (input);
			if (result == BevRunningStatus.Success) {
				this.mChildNode [currentExecuteAcationIndex].ClearData ();
				currentExecuteAcationIndex++;
			} else if (result == BevRunningStatus.failure) {
				// ClearData resets the status and the running child but not the index.
				ClearData ();
				return BevRunningStatus.failure;
			}
			// For example, with 3 children, success of child 2 moves the index to 3, which ends
			// the run with Success and status Ready.
			if (currentExecuteAcationIndex >= this.mChildNode.Count) {
				bev_statuc = BevRunningStatus.Ready;
				return BevRunningStatus.Success;
			}
			bev_statuc = BevRunningStatus.Executing;
			return BevRunningStatus.Executing;
		}

		protected override void DoTransition(BevNodeInputParam input){
			ClearData ();
			// A transition re-checks the first child and either restarts at index 0 or marks the
			// sequence idle with -1.
			if (!this.mChildNode [0].Evaluate (input)) {
				currentExecuteAcationIndex = -1; 
			}else {
				currentExecuteAcationIndex = 0;
			}
		}

		public override void ClearData()
		{
			if (this.currentExecuteAcationIndex >= 0 && this.currentExecuteAcationIndex < this.mChildNode.Count) {
				this.mChildNode [currentExecuteAcationIndex].ClearData ();
			}
			this.bev_statuc = BevRunningStatus.Ready;
		}

}
