# Each check types lines (';' between them, "wait" a 3 s pause) and looks for a whole printed line,
# or, marked absent, for its absence.
out=$(dotnet build -nologo -v q) || { echo "$out"; exit 1; }
pass=0 fail=0
check() {
	if echo "$1" | tr ';' '\n' | while read -r l; do [ "$l" = wait ] && sleep 3 || echo "$l"; done |
		dotnet bin/Debug/net10.0/Game.dll | grep -qxF "$2"; then r=found; else r=absent; fi
	if [ "$r" = "${3:-found}" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAILED: $1: $r $2"; fi
}
level() { check "Play OnClick;$1" "$2" $3; }
check 'WoodenTown OnClick' 'DesertBg shown'
check 'WoodenTown OnClick' 'WoodenTownBg shown'
check 'WoodenTown OnClick;Play OnClick' 'LoadLevel 2'
level 'Restart OnClick;Restart OnClick;Restart OnClick' 'offerwall shown'
level 'Restart OnClick;Restart OnClick' 'offerwall shown' absent
level '' 'Progress: 1'
level '' 'MaxProgress: /3'
level 'Checkpoint1 OnTriggerEnter' 'Progress: 2'
level 'Checkpoint1 OnTriggerEnter' 'CheckpointNotice TweenScale forward'
level 'Checkpoint2 OnTriggerEnter' 'WrongCheckpointNotice shown'
level 'Checkpoint2 OnTriggerEnter;Checkpoint1 OnTriggerEnter' 'Progress: 2'
level 'Checkpoint1 OnTriggerEnter;Checkpoint1 OnTriggerEnter' 'WrongCheckpointNotice shown' absent
level 'wait;Restart OnClick;wait;Restart OnClick;wait;Checkpoint1 OnTriggerEnter' 'CheckpointNotice shown' absent
level 'wait;Checkpoint1 OnTriggerEnter;wait;wait;Checkpoint1 OnTriggerEnter' 'WrongCheckpointNotice shown'
level 'Checkpoint1 OnTriggerEnter;Restart OnClick' 'Car at (0, 0, 100)'
level 'Checkpoint1 OnTriggerEnter;ResetProgress OnClick;Restart OnClick' 'Car at (0, 0, 0)'
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
