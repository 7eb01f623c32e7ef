<!DOCTYPE html>
<!-- Stand-in for the spectrum analyzer's page: the elements that the program's script removes,
     around a placeholder where the analyzer's screen would be. -->
<html>
<head><title>Spectrum analyzer</title></head>
<body>
<div class="page-headerdsf">Analyzer header</div>
<div class="side_bar">Side bar</div>
<div id="noVNC_main" class="main">
<div id="fullscreen_control">Full screen</div>
<p>Spectrum analyzer stand-in: the analyzer's screen would be here.</p>
</div>
<div class="exten_function">Extended functions</div>
<div class="control_panl panl_bottom">Control panel</div>
</body>
</html>
