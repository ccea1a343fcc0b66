var quickchat = {
	init: function (e, gadget) {
		setInterval(function () {
			gadget.loadView({ action: "Index" });
		}, 5000);
	}
};
